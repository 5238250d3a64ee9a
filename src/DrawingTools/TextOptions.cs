/*
 * Defines TextPosition, the five anchor choices for placing text: the four corners and the center.
 */
#region Using declarations

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.SuperDom;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;
using RegionHighlightMode = NinjaTrader.NinjaScript.DrawingTools.RegionHighlightMode;

#endregion

//This namespace holds Drawing tools in this folder and is required. Do not change it. 
namespace NinjaTrader.NinjaScript.DrawingTools
{
	#region TextPosition
	/// <summary>
	/// The converter is named by a type-name string, so the type is resolved when the attribute is
	/// read rather than at compile time.
	/// </summary>
	[TypeConverter("NinjaTrader.Custom.ResourceEnumConverter")]
	public enum TextPosition
	{
		BottomLeft,
		BottomRight,
		Center,
		TopLeft,
		TopRight
	}
	#endregion
}
