namespace MELVIFEN.ViewModels;

/// <summary>
/// The parameters of the credit curve a market data analysis reads: the curve, by name.
/// </summary>
public sealed class CreditCurveParamsViewModel : MultiPropertyViewModel
{
    public BindableObject<string> CreditCurve { get; } = new(string.Empty) { PropertyName = nameof(CreditCurve) };
}
