using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// What a leg fixes on: a rate, a spread of rates, an FX pair, an equity, a commodity, an
/// inflation index... named as the market names it. Two underlyings are equal when they are of
/// the same type and name.
/// </summary>
[Immutable]
public abstract class UnderlyingBase : IEquatable<UnderlyingBase>
{
    public string Name { get; }
    public abstract Calendar Calendar { get; }
    /// <summary>
    /// Business days from a trade to its start (the spot date).
    /// </summary>
    public virtual Period SpotGap => Period._2B;

    protected UnderlyingBase(string name) => Name = name;

    public abstract Currency GetCurrency();

    public DateTime GetSpotDate(DateTime today) => Calendar.AddGap(today, SpotGap);

    /// <summary>
    /// The underlying of that name, looked for among the rates, spreads of rates, inflation
    /// indices, spreads of FX pairs and then the asset underlyings; throws when none has it.
    /// </summary>
    public static UnderlyingBase Get(string name) =>
        (UnderlyingBase?)RateUnderlying.TryGet(name) ?? (UnderlyingBase?)SpreadUnderlying.TryGet(name) ?? (UnderlyingBase?)InflationIndex.TryGet(name)
        ?? (UnderlyingBase?)FXSpread.TryGet(name) ?? AssetUnderlyingBase.Get(name);

    public bool Equals(UnderlyingBase? other) => other is not null && other.GetType() == GetType() && other.Name == Name;
    public override bool Equals(object? obj) => Equals(obj as UnderlyingBase);
    public override int GetHashCode() => Name.GetHashCode();
    public static bool operator ==(UnderlyingBase? left, UnderlyingBase? right) => Equals(left, right);
    public static bool operator !=(UnderlyingBase? left, UnderlyingBase? right) => !Equals(left, right);

    public override string ToString() => Name;
}
