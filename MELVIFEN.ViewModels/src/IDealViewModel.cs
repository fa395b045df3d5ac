namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model describing a deal.
/// </summary>
public interface IDealViewModel : IDockable
{
    /// <summary>
    /// The market this deal view model is kept in step with.
    /// </summary>
    Market SynchronizedMarket { get; }

    /// <summary>
    /// This view model main currency
    /// </summary>
    BindableObject<Currency> Main_CCY { get; }

    /// <summary>
    /// Denotes the view model pricing parameter
    /// </summary>
    /// <param name="onlyPrice">Collect only <see cref="PricingParams"/>. Default is <c>false</c></param>
    /// <returns>The pricing parameter</returns>
    PricingParams GetPricingParams(bool onlyPrice=false);
}
