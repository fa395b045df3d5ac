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

    /// <summary>
    /// The swing amounts as the deal definition holds them.
    /// </summary>
    public MELVIFENSwingParams ToMELVIFENSwingParams() => new()
    {
        MinGlobalAmount = MinGlobalAmount.Value,
        MaxGlobalAmount = MaxGlobalAmount.Value,
        MinDailyAmount = MinDailyAmount.Value,
        MaxDailyAmount = MaxDailyAmount.Value,
    };

    /// <summary>
    /// Sets the swing amounts from the deal definition's; an amount it leaves out keeps its default.
    /// </summary>
    public void FromMELVIFENSwingParams(MELVIFENSwingParams p)
    {
        foreach (var (field, amount) in new[] { (MinGlobalAmount, p.MinGlobalAmount), (MaxGlobalAmount, p.MaxGlobalAmount), (MinDailyAmount, p.MinDailyAmount), (MaxDailyAmount, p.MaxDailyAmount) })
            if (amount is { } value) field.SetValue(value);
    }
}
