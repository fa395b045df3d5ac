namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of a list of scenario choices: what a scenario can move, grouped in the grid by the type of its market data.
/// </summary>
public sealed class ScenarioChoice
{
    public eMarketDataType MarketDataType { get; set; }
}
