namespace MELVIFEN.ViewModels;

/// <summary>
/// The amounts a commodity swing leg may take, over its life and per day (the deal definition's MELVIFENSwingParams).
/// </summary>
public sealed class SwingParamsViewModel : MultiPropertyViewModel
{
    public BindableNumeric<decimal> MinGlobalAmount { get; } = new() { PropertyName = nameof(MinGlobalAmount) };
    public BindableNumeric<decimal> MaxGlobalAmount { get; } = new() { PropertyName = nameof(MaxGlobalAmount) };
    public BindableNumeric<decimal> MinDailyAmount { get; } = new() { PropertyName = nameof(MinDailyAmount) };
    public BindableNumeric<decimal> MaxDailyAmount { get; } = new() { PropertyName = nameof(MaxDailyAmount) };
}
