namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model describing a deal on a <see cref="FutureBase"/>.
/// </summary>
public interface IFutureViewModel
{
    /// <summary>
    /// The future is picked by underlying and term.
    /// </summary>
    BindableObject<string> Underlying { get; }
    BindableObject<FutureTenor> Term { get; }
    BindableNumeric<decimal> Amount { get; }
    /// <summary>
    /// Price is a double, while Amount is a decimal quantity.
    /// </summary>
    BindableNumeric<double> FuturePrice { get; }
    BindableObject<Currency> Main_CCY { get; }

    FutureBase Future_ { get; }

    /// <summary>
    /// Creates a deal of the underlying of the future
    /// </summary>
    /// <returns>A view model describing such deal</returns>
    DealViewModel CreateUnderlying();
}
