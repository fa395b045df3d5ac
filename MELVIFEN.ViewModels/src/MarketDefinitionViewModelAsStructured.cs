namespace MELVIFEN.ViewModels;

/// <summary>
/// A documentation page, opened in the documentation window (DocViewModel): the market definition of a screen
/// (its set and dates, and what it links to), on the definition given. Its text is in its view.
/// </summary>
[ViewModel(Title = "Market Definition")]
public sealed class MarketDefinitionViewModelAsStructured : StructuredViewModel
{
    public MarketDefinitionViewModelAsStructured(MarketDefinitionViewModel marketDefinition) => MarketDefinition = marketDefinition;

    /// <summary>
    /// The market definition the page is about.
    /// </summary>
    public MarketDefinitionViewModel MarketDefinition { get; }
}
