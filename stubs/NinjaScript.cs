// Stand-in for the NinjaTrader 8 platform, written from what FendeZa calls; it is not NinjaTrader's own code.
// The host's part is plain: SetState runs OnStateChange, AddBar feeds a bar and runs OnBarUpdate,
// and VendorLicense stands in for the licence server, which always refuses.
using System;
using System.Collections.Generic;
using NinjaTrader.Data;
using NinjaTrader.Gui.Chart;

namespace NinjaTrader.NinjaScript
{
	public enum State
	{
		SetDefaults,
		Configure
	}

	public enum Calculate
	{
		OnBarClose
	}

	public class Series<T>
	{
		private readonly List<T> lValues = new List<T>();

		public T this[int barsAgo] { get { return lValues[lValues.Count - 1 - barsAgo]; } }

		internal int Count { get { return lValues.Count; } }

		internal void Add(T value) { lValues.Add(value); }
	}

	public abstract class NinjaScriptBase
	{
		private class BarSeries
		{
			public readonly Series<DateTime> Time = new Series<DateTime>();
			public readonly Series<double> High = new Series<double>();
			public readonly Series<double> Low = new Series<double>();
			public readonly Series<double> Close = new Series<double>();
		}

		private readonly List<BarSeries> lBarSeries = new List<BarSeries> { new BarSeries() };

		public string Description { get; set; }
		public string Name { get; set; }
		public Calculate Calculate { get; set; }
		public bool IsOverlay { get; set; }
		public bool DisplayInDataBox { get; set; }
		public bool DrawOnPricePanel { get; set; }
		public bool DrawHorizontalGridLines { get; set; }
		public bool DrawVerticalGridLines { get; set; }
		public bool PaintPriceMarkers { get; set; }
		public ScaleJustification ScaleJustification { get; set; }
		public bool IsSuspendedWhileInactive { get; set; }
		public State State { get; private set; }
		public int BarsInProgress { get; private set; }
		public int CurrentBar { get { return Close.Count - 1; } }
		public Series<DateTime> Time { get { return lBarSeries[BarsInProgress].Time; } }
		public Series<double> High { get { return lBarSeries[BarsInProgress].High; } }
		public Series<double> Low { get { return lBarSeries[BarsInProgress].Low; } }
		public Series<double> Close { get { return lBarSeries[BarsInProgress].Close; } }

		// What Draw.Line and Draw.Text drew, by tag; a later draw with the same tag replaces the earlier one.
		public Dictionary<string, object> DrawObjects { get; } = new Dictionary<string, object>();

		protected virtual void OnStateChange() { }

		protected virtual void OnBarUpdate() { }

		public void SetState(State state)
		{
			// States are taken in any order here; NinjaTrader advances them itself.
			State = state;
			OnStateChange();
		}

		// Appends a bar to series nSeries: 0 the primary, then the series that AddDataSeries added, in order.
		public void AddBar(int nSeries, DateTime time, double high, double low, double close)
		{
			BarSeries bars = lBarSeries[nSeries];
			bars.Time.Add(time);
			bars.High.Add(high);
			bars.Low.Add(low);
			bars.Close.Add(close);
			BarsInProgress = nSeries;
			OnBarUpdate();
		}

		/// <summary>
		/// Type and period are ignored: NinjaTrader loads bars of them, but here the series stays
		/// empty until AddBar feeds it.
		/// </summary>
		protected void AddDataSeries(BarsPeriodType barsPeriodType, int period)
		{
			lBarSeries.Add(new BarSeries());
		}

		protected void VendorLicense(string vendor, string product, string website, string email)
		{
			throw new InvalidOperationException("The licence server refused " + product + " of " + vendor + ": this machine holds no licence for it.");
		}
	}
}

namespace NinjaTrader.NinjaScript.Indicators
{
	public abstract class Indicator : NinjaScriptBase { }
}
