namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable underlying, held by name and chosen among eligible names; the kind of underlying it is chosen
/// among (which its editor lists) may depend on other fields.
/// </summary>
public class BindableUnderlying : BindableObject<string>
{
    readonly Func<eBindableUnderlyingType> _underlyingType;

    /// <summary>
    /// An underlying whose default name, eligible names and kind are computed.
    /// </summary>
    public BindableUnderlying(Func<string> defaultValue, Func<FrozenOrderedSet<string>> eligibleItems, Func<eBindableUnderlyingType> underlyingType)
        : base(defaultValue, eligibleItems) => _underlyingType = underlyingType;

    /// <summary>
    /// The kind of underlying chosen.
    /// </summary>
    public eBindableUnderlyingType UnderlyingType => _underlyingType();

    /// <summary>
    /// The underlying of the name chosen.
    /// </summary>
    public UnderlyingBase Und => UnderlyingBase.Get(Value);
}
