using System.Linq;
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Where historical scenario shocks come from; the descriptions are display text keys.
  /// </summary>
  [HasDescription]
  public enum eHistoricalScenarioType
  {
    [Description("TT_HistoricalShocks")]
    Historical,
    [Description("TT_AbsoluteShocksFromFiles")]
    AbsoluteShocksFromFiles,   // absolute shocks loaded from files
    [Description("TT_RelativeShocksFromFiles")]
    RelativeShocksFromFiles    // relative shocks loaded from files
  };
}
