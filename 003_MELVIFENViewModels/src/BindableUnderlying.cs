namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable underlying, held by its name: the rate, spread, index, FX pair, asset or bond of that name, among
/// the eligible names, of the kinds its type says.
/// </summary>
public class BindableUnderlying : BindableObject<string>
{
    readonly Func<eBindableUnderlyingType> _type;

    /// <summary>
    /// An underlying whose default, eligible names and kind are computed by functions.
    /// </summary>
    public BindableUnderlying(Func<string> defaultValue, Func<FrozenOrderedSet<string>?> eligibleItems, Func<eBindableUnderlyingType> type)
        : base(defaultValue, () => eligibleItems()!) => _type = type;

    /// <summary>
    /// The kind of underlying it holds.
    /// </summary>
    public eBindableUnderlyingType UnderlyingType => _type();

    /// <summary>
    /// The underlying of that name, or null when there is none of that name (or no name).
    /// </summary>
    public UnderlyingBase? Und
    {
        get
        {
            if (string.IsNullOrEmpty(Value))
                return null;
            try { return UnderlyingBase.Get(Value); }
            catch (Exception) { return null; }
        }
    }

    /// <summary>
    /// The bond of that name, when the underlying is a bond.
    /// </summary>
    public (MELVIFENBond? Entity, string Name) Bond => (string.IsNullOrEmpty(Value) ? null : StaticData.TryGetBond(Value, true), Value);
}
