// Stand-in for the NinjaTrader 8 platform, written from what FendeZa calls; it is not NinjaTrader's own code.
using System;
using System.Windows.Media;

namespace NinjaTrader.Data
{
	public enum BarsPeriodType
	{
		Minute
	}
}

namespace NinjaTrader.Gui
{
	public enum DashStyleHelper
	{
		DashDot,
		Dot
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class CategoryOrderAttribute : Attribute
	{
		public CategoryOrderAttribute(string category, int order) { }
	}

	public static class Serialize
	{
		public static string BrushToString(Brush brush)
		{
			return new BrushConverter().ConvertToInvariantString(brush);
		}

		public static Brush StringToBrush(string value)
		{
			return (Brush)new BrushConverter().ConvertFromInvariantString(value);
		}
	}
}

namespace NinjaTrader.Gui.Chart
{
	public enum ScaleJustification
	{
		Right
	}
}

namespace NinjaTrader.Gui.Tools
{
	public class SimpleFont
	{
		/// <summary>
		/// This stub drops the family argument, unlike NinjaTrader's SimpleFont, which keeps it as
		/// the font's family.
		/// </summary>
		public SimpleFont(string family, double size)
		{
			Size = size;
		}

		public double Size { get; set; }
		public bool Bold { get; set; }
	}
}
