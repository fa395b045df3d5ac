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
    /// The underlying of the name chosen, or null when no name is chosen or none has it (the legs ask what kind
    /// of underlying they hold before one is chosen).
    /// </summary>
    public UnderlyingBase? Und
    {
        get
        {
            if (string.IsNullOrEmpty(Value))
                return null;
            try { return UnderlyingBase.Get(Value); }
            catch (InconsistentUserInputException) { return null; }
        }
    }

    /// <summary>
    /// The bond of the name chosen, when the underlying is a bond.
    /// </summary>
    public (MELVIFENBond? Entity, string Name) Bond => (string.IsNullOrEmpty(Value) ? null : StaticData.TryGetBond(Value, true), Value);
}
