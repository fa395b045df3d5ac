namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes a view model holding a market definition, typically an interest rate curve.
/// </summary>
public interface IHasMarketDef
{
    /// <summary>
    /// The view model of the market definition
    /// </summary>
    MarketDefinitionViewModel MarketDef { get; }
}
