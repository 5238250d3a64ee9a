// Stand-in for the NinjaTrader 8 platform: namespaces that FendeZa imports and uses nothing from.
// An empty namespace does not cross into another assembly, so src/FendeZa.csproj compiles this file itself.
namespace NinjaTrader.Cbi { }
namespace NinjaTrader.Core.FloatingPoint { }
namespace NinjaTrader.Gui.SuperDom { }
namespace NinjaTrader.Gui.DrawingTools { }
namespace NinjaTrader.Custom { }
