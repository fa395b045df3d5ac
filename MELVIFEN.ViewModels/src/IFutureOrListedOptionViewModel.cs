namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes a view model for an option (future or equity)
/// </summary>
public interface IFutureOrListedOptionViewModel
{
    /// <summary>
    /// Expiry can be given as a tenor or as the exercise date.
    /// </summary>
    BindableObject<Tenor> OptionExpiry { get; }
    BindableDate ExerciseDate { get; }
    BindableObject<eOptionType> PayOff { get; }
    BindableObject<eOptionStyle> OptionStyle { get; }
    /// <summary>
    /// Strike and unit premium are double, while Amount is decimal.
    /// </summary>
    BindableNumeric<double> Strike { get; }
    BindableNumeric<double> UnitPremium { get; }
    BindableDate SettlementDate { get; }
    /// <summary>
    /// Notional held as decimal, so large amounts keep exact digits.
    /// </summary>
    BindableNumeric<decimal> Amount { get; }
    BindableObject<Currency> Main_CCY { get; }

    /// <summary>
    /// Creates a deal of the underlying expiring on the option expiry date
    /// </summary>
    /// <returns>A view model describing such deal</returns>
    DealViewModel CreateDeltaHedge();
}
