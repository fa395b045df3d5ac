namespace MELVIFEN.ViewModels;

/// <summary>
/// The notional of a multi-leg deal from one roll date of its reference leg: the leg's notional unless the user
/// customized it.
/// </summary>
public sealed class NotionalViewModel : ViewModelBase
{
    public NotionalViewModel(DateTime rollDate, Func<decimal> defaultNotional)
    {
        RollDate = rollDate;
        Notional = new(defaultNotional) { PropertyName = nameof(Notional) };
    }

    public DateTime RollDate { get; }
    public BindableObject<decimal> Notional { get; }
}
