namespace MELVIFEN.ViewModels;

/// <summary>
/// The forward start of an option leg: whether its strike is set at a later date, relative to the spot or the
/// forward then, added to it or multiplying it.
/// </summary>
public sealed class ForwardStartingParamsViewModel : ViewModelBase
{
    public BindableObject<bool> IsForwardStart { get; } = new(false) { PropertyName = nameof(IsForwardStart) };
    public BindableObject<eSpotForward> StrikeRef { get; } = new(default(eSpotForward)) { PropertyName = nameof(StrikeRef) };
    public BindableObject<eAdditiveMultiplicative> StrikeType { get; } = new(eAdditiveMultiplicative.Multiplicative) { PropertyName = nameof(StrikeType) };
}
