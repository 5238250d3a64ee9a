// Stand-in for the NinjaTrader 8 platform, written from what FendeZa calls; it is not NinjaTrader's own code.
// Draw keeps what it draws on the owner, keyed by tag, and renders nothing.
using System;
using System.Windows;
using System.Windows.Media;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Tools;

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class PriceLevel { }

	public class Line
	{
		public DateTime StartTime { get; set; }
		public double StartY { get; set; }
		public DateTime EndTime { get; set; }
		public double EndY { get; set; }
		public Brush Brush { get; set; }
		public DashStyleHelper DashStyle { get; set; }
		public int Width { get; set; }
	}

	public class Text
	{
		public string DisplayText { get; set; }
		public DateTime Time { get; set; }
		public double Y { get; set; }
	}

	public static class Draw
	{
		public static Line Line(NinjaScriptBase owner, string tag, bool isAutoScale, DateTime startTime, double startY, DateTime endTime, double endY, Brush brush, DashStyleHelper dashStyle, int width)
		{
			Line line = new Line { StartTime = startTime, StartY = startY, EndTime = endTime, EndY = endY, Brush = brush, DashStyle = dashStyle, Width = width };
			owner.DrawObjects[tag] = line;
			return line;
		}

		/// <summary>
		/// Only text, time and y are kept; NinjaTrader's Text also keeps font, brushes and
		/// alignment.
		/// </summary>
		public static Text Text(NinjaScriptBase owner, string tag, bool isAutoScale, string text, DateTime time, double y, int yPixelOffset, Brush textBrush, SimpleFont font, TextAlignment alignment, Brush outlineBrush, Brush areaBrush, int areaOpacity)
		{
			Text drawnText = new Text { DisplayText = text, Time = time, Y = y };
			owner.DrawObjects[tag] = drawnText;
			return drawnText;
		}
	}
}
