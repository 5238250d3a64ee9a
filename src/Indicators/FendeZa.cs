/*
 * Projects target prices from one-minute data and tracks whether later bars trade through them.
 * Only the added one-minute series is processed, and running high and low fields accumulate until
 * a period boundary: every two hours on even hours, or every hour when UseOneHour is set. At a
 * boundary, the average of high, low and close becomes the target, a line is drawn over the next
 * period and a DestinationLine record is stored. On other bars, each record not yet hit is
 * redrawn, switching to the hit style once a bar's range straddles its price.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.DrawingTools;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript;

using SharpDX2D1 = SharpDX.Direct2D1;

using NinjaTrader.NinjaScript.DrawingTools;
using System.Windows.Media.Animation;
using NinjaTrader.Custom;
using System.Collections.Generic;

#endregion

//This namespace holds Indicators in this folder and is required. Do not change it. 
namespace NinjaTrader.NinjaScript.Indicators.OBVIVAN
{
	[CategoryOrder("One Hour", 1)]
	[CategoryOrder("Lines", 2)]
	public class FendeZa : Indicator
	{
		#region Variables
		/// <summary>
		/// Running extremes since the last boundary and the last computed target; reset to the
		/// boundary bar's close after each line is created.
		/// </summary>
		private double dHighestHigh, dLowestLow, dDestinationPrice;
		/// <summary>
		/// Hour parity (0 even, 1 odd) of the previous and current minute bars, used to detect the
		/// two-hour boundary.
		/// </summary>
		private int nTime1, nTime0;
		private DateTime tEndTimeForLine;
		private bool bUseOneHour;
		private SimpleFont fPatternFont = new SimpleFont("Arial", 10) { Size = 10, Bold = true };
		/// <summary>
		/// One record per drawn line, appended in creation order and never removed, so each pass
		/// walks them all.
		/// </summary>
		private List<DestinationLine> lDestinationLineList = new List<DestinationLine>();
		private bool bExtendDestinationLine = true;
		private Brush eDestinationLineColor = Brushes.BlueViolet;
		private DashStyleHelper eDestinationLineStyle = DashStyleHelper.DashDot;
		private int nDestinationLineWidth = 2;
		private Brush eDestinationLineColorHit = Brushes.LimeGreen;
		private DashStyleHelper eDestinationLineStyleHit = DashStyleHelper.Dot;
		private int nDestinationLineWidthHit = 3;
		
		public class DestinationLine
		{
			public DateTime DestinationStartTime;
			public DateTime DestinationEndTime;
			public double DestinationPrice;
			/// <summary>
			/// True when the close that formed the line was above the target price.
			/// </summary>
			public bool LineBelow;
			/// <summary>
			/// Once true the record is skipped, so a hit line keeps its last drawn look and end.
			/// </summary>
			public bool DestinationLineHit;
			public string DestinationTagName;
			public double EndPrice;
			
			public DestinationLine(
			DateTime tDestinationStartTime,
			DateTime tDestinationEndTime,
			double dDestinationPrice,
			bool bLineBelow,
			bool bDestinationLineHit,
			string sDestinationTagName)
			{
				DestinationStartTime = tDestinationStartTime;
				DestinationEndTime = tDestinationEndTime;
				DestinationPrice = dDestinationPrice;
				LineBelow = bLineBelow;
				DestinationLineHit = bDestinationLineHit;
				DestinationTagName = sDestinationTagName;
			}
		}
		/// <summary>
		/// True until the first one-minute bar seeds the running high and low; it is not set back
		/// afterwards.
		/// </summary>
		private bool bReset = true;
		#endregion

		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Description									= @"Enter the description for your new custom Indicator here.";
				Name										= "FendeZa";
				Calculate									= Calculate.OnBarClose;
				IsOverlay									= true;
				
				DisplayInDataBox							= true;
				DrawOnPricePanel							= true;
				DrawHorizontalGridLines						= true;
				DrawVerticalGridLines						= true;
				PaintPriceMarkers							= true;
				ScaleJustification							= NinjaTrader.Gui.Chart.ScaleJustification.Right;
    			IsSuspendedWhileInactive					= true;
				
				string LicensedProductName = "ABC123SingleIndicator"; //the name of your licensed product
				string vendor = "ExampleVendor"; //your name
				string vendorSupportEmail = "support@vendor.example"; //your email where people can contact you for support of your indicator
				string vendorWebsite = "https://vendor.example"; //Your website if you wish to provide it.  This will create a hyperlink where the 'access rights' can be viewed
				// Registers the vendor license check with the vendor, product, site and support
				// strings above.
				VendorLicense(vendor, LicensedProductName, vendorWebsite, vendorSupportEmail);

			}
			else if (State == State.Configure)
			{
				// Adds the one-minute series that drives all logic; it is BarsInProgress 1
				// whatever the chart's own period.
				AddDataSeries(BarsPeriodType.Minute, 1);
			}
			
		}

		protected override void OnBarUpdate()
		{
			// Primary-series updates are ignored, so lines are built only from one-minute bars.
			if (BarsInProgress == 1)
			{
				if (bReset)
				{
					dHighestHigh = High[0];
					dLowestLow = Low[0];
					bReset = false;
				}
				
				if (CurrentBar < 1)
					return;
				
				nTime1 = Time[1].Hour % 2;
				nTime0 = Time[0].Hour % 2;
				
				// Fires on an odd-to-even hour change, e.g. hour 9 (9 % 2 = 1) then hour 10 (0); 9
				// then 11 would not fire.
				if (nTime1 != 0 && nTime0 == 0 && !bUseOneHour) //Two Hour Altering
				{
					if (High[0] > dHighestHigh)
					{
						dHighestHigh = High[0];
					}
					
					if (Low[0] < dLowestLow)
					{
						dLowestLow = Low[0];
					}
					
					// Example: high 105, low 95, close 101 gives (105 + 95 + 101) / 3 = 100.33;
					// the close above it marks LineBelow true.
					dDestinationPrice = (dHighestHigh + dLowestLow + Close[0]) / 3;
					
					// The tag includes CurrentBar, so each boundary gets its own drawing that the
					// per-bar loop later replaces by tag.
					Draw.Line(this, "Destination" + CurrentBar, false, Time[0], dDestinationPrice, Time[0].AddHours(2), dDestinationPrice, eDestinationLineColor, eDestinationLineStyle, nDestinationLineWidth);
					
					if (Close[0] > dDestinationPrice)
					{
						lDestinationLineList.Add(new DestinationLine(Time[0], Time[0].AddHours(2), dDestinationPrice, true, false, "Destination" + CurrentBar));
					}
					else
					{
						lDestinationLineList.Add(new DestinationLine(Time[0], Time[0].AddHours(2), dDestinationPrice, false, false, "Destination" + CurrentBar));
					}
					
					// Restarting the extremes at the close means the next period's range includes
					// the boundary bar's close but not its full high and low.
					dHighestHigh = Close[0];
					dLowestLow = Close[0];
					dDestinationPrice = Close[0];
				}
				else if (Time[1].Hour != Time[0].Hour && bUseOneHour) //One Hour Altering
				{
					if (High[0] > dHighestHigh)
					{
						dHighestHigh = High[0];
					}
					
					if (Low[0] < dLowestLow)
					{
						dLowestLow = Low[0];
					}
					
					dDestinationPrice = (dHighestHigh + dLowestLow + Close[0]) / 3;
					
					Draw.Line(this, "Destination" + CurrentBar, false, Time[0], dDestinationPrice, Time[0].AddHours(1), dDestinationPrice, eDestinationLineColor, eDestinationLineStyle, nDestinationLineWidth);
					// Only one-hour mode labels the line, with the short date and a 2-pixel
					// offset.
					Draw.Text(this, "DestTime" + CurrentBar, false, Time[0].ToShortDateString(), Time[0], dDestinationPrice, 2, eDestinationLineColor, fPatternFont, TextAlignment.Center, Brushes.Transparent, Brushes.Transparent, 0);
					
					if (Close[0] > dDestinationPrice)
					{
						lDestinationLineList.Add(new DestinationLine(Time[0], Time[0].AddHours(1), dDestinationPrice, true, false, "Destination" + CurrentBar));
					}
					else
					{
						lDestinationLineList.Add(new DestinationLine(Time[0], Time[0].AddHours(1), dDestinationPrice, false, false, "Destination" + CurrentBar));
					}
					
					dHighestHigh = Close[0];
					dLowestLow = Close[0];
					dDestinationPrice = Close[0];
				}
				else // Every Bar Altering
				{
					if (High[0] > dHighestHigh)
					{
						dHighestHigh = High[0];
					}
					
					if (Low[0] < dLowestLow)
					{
						dLowestLow = Low[0];
					}
					
					for (int i = 0; i < lDestinationLineList.Count; i++)
					{
						if (!lDestinationLineList[i].DestinationLineHit)
						{
							// Without extension a line keeps its period end; with it the line is
							// stretched to the current bar each minute.
							if (!bExtendDestinationLine)
							{
								tEndTimeForLine = lDestinationLineList[i].DestinationEndTime;
							}
							else
							{
								tEndTimeForLine = Time[0];
							}
							
							// Strict comparisons: a high or low exactly at the price does not
							// count as a hit.
							if (High[0] > lDestinationLineList[i].DestinationPrice && Low[0] < lDestinationLineList[i].DestinationPrice)
							{
								lDestinationLineList[i].DestinationLineHit = true;
								Draw.Line(this, lDestinationLineList[i].DestinationTagName, false, lDestinationLineList[i].DestinationStartTime, lDestinationLineList[i].DestinationPrice, tEndTimeForLine, lDestinationLineList[i].DestinationPrice, eDestinationLineColorHit, eDestinationLineStyleHit, nDestinationLineWidthHit);
							}
							else
							{
								// Not hit yet: redrawn in the normal style under the same tag,
								// replacing the old line.
								Draw.Line(this, lDestinationLineList[i].DestinationTagName, false, lDestinationLineList[i].DestinationStartTime, lDestinationLineList[i].DestinationPrice, tEndTimeForLine, lDestinationLineList[i].DestinationPrice, eDestinationLineColor, eDestinationLineStyle, nDestinationLineWidth);
							}
						}
					}
				}
			}
		}

		#region Properties
		[Display(Name = "Use One Hour Lines", GroupName = "One Hour", Order = 0)]
		public bool UseOneHour
		{ get { return bUseOneHour; } set { bUseOneHour = value; } }
		
		[Display(Name = "Extend Destination Lines", GroupName = "Lines", Order = 0)]
		public bool ExtendDestinationLine
		{ get { return bExtendDestinationLine; } set { bExtendDestinationLine = value; } }
		
		[XmlIgnore]
		[Display(Name = "Line Color", Description = "", GroupName = "Lines", Order = 1)]
		public Brush DestinationLineColor
		{ get {return eDestinationLineColor; } set { eDestinationLineColor = value; } }
		
		/// <summary>
		/// Brushes are not XML-serializable, so the color is saved through this hidden string
		/// property instead.
		/// </summary>
		[Browsable(false)]
		public string eDestinationLineColorSerialize { get { return Serialize.BrushToString(eDestinationLineColor); } set { eDestinationLineColor = Serialize.StringToBrush(value); } }
 		
		[Display(Name = "Line Style", GroupName = "Lines", Order = 2)]
		public DashStyleHelper DestinationLineStyle
		{ get{return eDestinationLineStyle; } set { eDestinationLineStyle = value; } }
		
		[Display(Name = "Line Width", Order = 3, GroupName = "Lines")]
		public int DestinationLineWidth
		{
			get { return nDestinationLineWidth; }
			// Clamps to at least 1, e.g. 0 or -3 becomes 1.
			set { nDestinationLineWidth = Math.Max(1, value); }
		}
		
		[XmlIgnore]
		[Display(Name = "Line Color", Description = "", GroupName = "Line Hit", Order = 1)]
		public Brush DestinationLineColorHit
		{ get {return eDestinationLineColorHit; } set { eDestinationLineColorHit = value; } }
		
		[Browsable(false)]
		public string eDestinationLineColorHitSerialize { get { return Serialize.BrushToString(eDestinationLineColorHit); } set { eDestinationLineColorHit = Serialize.StringToBrush(value); } }
 		
		[Display(Name = "Line Style", GroupName = "Line Hit", Order = 2)]
		public DashStyleHelper DestinationLineStyleHit
		{ get{return eDestinationLineStyleHit; } set { eDestinationLineStyleHit = value; } }
		
		[Display(Name = "Line Width", Order = 3, GroupName = "Line Hit")]
		public int DestinationLineWidthHit
		{
			get { return nDestinationLineWidthHit; }
			set { nDestinationLineWidthHit = Math.Max(1, value); }
		}
		#endregion
	}
}
