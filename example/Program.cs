// The start: does NinjaTrader's part of loading FendeZa, and no more.
using System;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.Indicators.OBVIVAN;

namespace FendeZaExample
{
	public static class Program
	{
		public static int Main()
		{
			// Any InvalidOperationException from SetDefaults, such as a refused licence, ends the
			// run with exit code 1.
			FendeZa fendeZa = new FendeZa();
			try
			{
				// As the platform does when it loads an indicator; the licence check comes first.
				fendeZa.SetState(State.SetDefaults);
			}
			catch (InvalidOperationException exception)
			{
				Console.Error.WriteLine(exception.Message);
				return 1;
			}
			Console.WriteLine(fendeZa.Name + " loaded.");
			return 0;
		}
	}
}
