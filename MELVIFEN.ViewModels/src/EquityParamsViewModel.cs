namespace MELVIFEN.ViewModels;

/// <summary>
/// The equity parameters of an asset leg: whether the dividends the trade expects are used.
/// </summary>
public sealed class EquityParamsViewModel : MultiPropertyViewModel
{
    public BindableObject<bool> IncludeDividends { get; } = new(true) { PropertyName = nameof(IncludeDividends) };
}
