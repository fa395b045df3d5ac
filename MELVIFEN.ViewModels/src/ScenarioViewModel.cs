namespace MELVIFEN.ViewModels;

/// <summary>
/// A scenario of a portfolio window or of a market definition: a name and the moves (scenario items) that its market is the
/// base market under.
/// </summary>
public sealed class ScenarioViewModel : StructuredViewModel
{
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// The moves applied to the base market, in turn.
    /// </summary>
    public List<ScenarioItem> Items { get; } = [];

    /// <summary>
    /// The base market as the scenario's moves leave it.
    /// </summary>
    public Market GetMarket(Market market) => market.GetDerivedMarket([.. Items]);
}
