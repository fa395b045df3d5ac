/*
 * Forty-five categories with implicit values, Default at 0 through Common at 44. Each value is its
 * position, so inserting a member renumbers every later one and changes any integer stored or
 * compared from it.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eViewModelCategory
  {
    Default,
    AddDealsFromFiles,
    Blotter,
    LocalPortfolio,
    Tools,
    Events,
    Risks_and_PnL,
    Capital,
    InitialMargin,
    XVA,
    Reporting,
    Viewer,
    DealInputMasks,
    ScriptBasedTemplates,
    Extensions,
    PortfolioTools,
    SDR,
    MifidPostTrade,
    AddMarketDataFromFiles,
    RealTimeContribution,
    ManualContribution,
    ContributionTools,
    Chart,
    Calibration,
    Statistics,
    FX,
    Equity,
    Commodity,
    CryptoCurrency,
    Credit,
    Inflation,
    Yield_Curve,
    IR_Volatility,
    IR_Exotics,
    Batchs,
    Database,
    LocalDatabase,
    Deals,
    Tests,
    MarketData,
    StaticData,
    Orchestrade,
    SPAN,
    Xml,
    Common
  } ;
}
