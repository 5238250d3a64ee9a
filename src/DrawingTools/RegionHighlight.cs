/*
 * Declares an internal two-value mode enum, Time or Price, and TrendLevel, a PriceLevel subclass
 * that adds no members beyond a public parameterless constructor.
 */
#region Using declarations

using System.Windows;
using System.Windows.Media;
using NinjaTrader.Cbi;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.DrawingTools;
using NinjaTrader.NinjaScript;
using SharpDX;
using SharpDX.Direct2D1;
using Brushes = System.Windows.Media.Brushes;
using DashStyleHelper = NinjaTrader.Gui.DashStyleHelper;
using Point = System.Windows.Point;
using Rectangle = SharpDX.Rectangle;
using NinjaTrader.Custom;
using System.Xml.Serialization;

#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	internal enum RegionHighlightMode
	{
		Time,
		Price
	}

    public class TrendLevel : PriceLevel
    {	
		/// <summary>
		/// Empty body; all state and behavior come from PriceLevel.
		/// </summary>
		public TrendLevel()
		{
		}
	}
}
