namespace MELVIFEN.ViewModels;

/// <summary>
/// The forward start of an option leg: whether its strike is set at a later date, relative to the spot or the
/// forward then, added to it or multiplying it.
/// </summary>
public sealed class ForwardStartingParamsViewModel : MultiPropertyViewModel
{
    /// <summary>
    /// The names of its fields.
    /// </summary>
    public static readonly IReadOnlyList<string> AllProperties = typeof(ForwardStartingParamsViewModel).GetProperties()
        .Where(p => typeof(IBindableObject).IsAssignableFrom(p.PropertyType)).Select(p => p.Name).ToArray();

    public BindableObject<bool> IsForwardStart { get; } = new(false) { PropertyName = nameof(IsForwardStart) };
    public BindableObject<eSpotForward> StrikeRef { get; } = new(default(eSpotForward)) { PropertyName = nameof(StrikeRef) };
    public BindableObject<eAdditiveMultiplicative> StrikeType { get; } = new(eAdditiveMultiplicative.Multiplicative) { PropertyName = nameof(StrikeType) };
}
