namespace MELVIFEN.ViewModels;

/// <summary>
/// The forward start of an option leg: whether its strike is set at a later date (its strike fixing date, none
/// unless set), relative to the spot or the forward then, added to it or multiplying it; and whether the leg reads
/// the spot or the forward (its forward type).
/// </summary>
public sealed class ForwardStartingParamsViewModel : MultiPropertyViewModel
{
    /// <summary>
    /// The names of its fields.
    /// </summary>
    public static readonly IReadOnlyList<string> AllProperties = typeof(ForwardStartingParamsViewModel).GetProperties()
        .Where(p => typeof(IBindableObject).IsAssignableFrom(p.PropertyType)).Select(p => p.Name).ToArray();

    public BindableObject<bool> IsForwardStart { get; } = new(false) { PropertyName = nameof(IsForwardStart) };
    public BindableDate StrikeFixingDate { get; }
    public BindableObject<eSpotForward> StrikeRef { get; } = new(default(eSpotForward)) { PropertyName = nameof(StrikeRef) };
    public BindableObject<eSpotForward> ForwardType { get; } = new(default(eSpotForward)) { PropertyName = nameof(ForwardType) };
    public BindableObject<eAdditiveMultiplicative> StrikeType { get; } = new(eAdditiveMultiplicative.Multiplicative) { PropertyName = nameof(StrikeType) };

    public ForwardStartingParamsViewModel() =>
        StrikeFixingDate = new(() => (DateTime?)null, () => ((LegViewModel)Parent!).DealRef.SynchronizedMarket.PricingDate) { PropertyName = nameof(StrikeFixingDate) };

    /// <summary>
    /// The forward start as the deal definition holds it.
    /// </summary>
    public MELVIFENForwardStartingParams ToMELVIFENForwardStartingParams() => new()
    {
        IsForwardStart = IsForwardStart.Value,
        StrikeFixingDate = StrikeFixingDate.Value is null ? null : StrikeFixingDate.Date,
        StrikeRef = StrikeRef.Value,
        ForwardType = ForwardType.Value,
        StrikeType = StrikeType.Value,
    };

    /// <summary>
    /// Sets the forward start from the deal definition's.
    /// </summary>
    public void FromMELVIFENForwardStartingParams(MELVIFENForwardStartingParams p)
    {
        IsForwardStart.SetValue(p.IsForwardStart);
        if (p.StrikeFixingDate is { } date) StrikeFixingDate.SetValue(date);
        StrikeRef.SetValue(p.StrikeRef);
        ForwardType.SetValue(p.ForwardType);
        StrikeType.SetValue(p.StrikeType);
    }
}
