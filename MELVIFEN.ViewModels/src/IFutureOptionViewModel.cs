namespace MELVIFEN.ViewModels;

/// <summary>
/// An view model describing an option on a <see cref="FutureBase"/>.
/// </summary>
public interface IFutureOptionViewModel : IFutureOrListedOptionViewModel
{
    /// <summary>
    /// The underlying and term together select the future that Future_ returns.
    /// </summary>
    BindableObject<string> Underlying { get; }
    BindableObject<FutureTenor> Term { get; }
    BindableObject<ePremiumType> PremiumType { get; }
    
    /// <summary>
    /// The resolved future.
    /// </summary>
    FutureBase Future_ { get; }
}
