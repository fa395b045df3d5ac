namespace MELVIFEN.ViewModels;

/// <summary>
/// The synthetic market of a market definition, whose documentation page the market definition's page links to.
/// </summary>
public sealed class SyntheticMarketViewModel : StructuredViewModel
{
}
