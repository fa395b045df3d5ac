namespace MELVIFEN;

/// <summary>
/// How a market builds a commodity curve: the commodity, the instruments that may quote it (the first is the
/// default) and the commodity whose curve it is quoted as a spread to, null for an outright curve. Two
/// definitions are equal when these are.
/// </summary>
[Immutable]
public sealed class CommodityCurveDefinition(Commodity commodity, ImmutableArray<eInstrument> instruments, Commodity? baseCurve) : IEquatable<CommodityCurveDefinition>
{
    readonly ImmutableArray<eInstrument> _instruments = instruments;

    public Commodity Commodity { get; } = commodity;

    /// <summary>
    /// The commodity whose curve this one is a spread to, null for an outright curve.
    /// </summary>
    public Commodity? BaseCurve { get; } = baseCurve;

    public IEnumerable<eInstrument> GetEligibleInstruments() => _instruments;

    public eInstrument GetDefaultInstrumentType() => _instruments[0];

    /// <summary>
    /// A pillar of the curve: the instrument, its maturity (a contract's expiry, a period from the stripping
    /// date) and its quote.
    /// </summary>
    public (eInstrument Instrument, DateTime Maturity, double Quote) CreateInstrument(eInstrument instrument, Tenor tenor, double quote, DateTime strippingDate) =>
        (instrument, tenor.FutureTenor is { } ft ? Commodity.MainFuture.Value.GetExpiryDate(ft) : tenor.GetDate(strippingDate), quote);

    public bool Equals(CommodityCurveDefinition? other) =>
        other is not null && Commodity.Name == other.Commodity.Name && BaseCurve?.Name == other.BaseCurve?.Name && _instruments.SequenceEqual(other._instruments);

    public override bool Equals(object? obj) => Equals(obj as CommodityCurveDefinition);

    public override int GetHashCode() => HashCode.Combine(Commodity.Name, BaseCurve?.Name);

    public static bool operator ==(CommodityCurveDefinition? left, CommodityCurveDefinition? right) => Equals(left, right);

    public static bool operator !=(CommodityCurveDefinition? left, CommodityCurveDefinition? right) => !Equals(left, right);

    public override string ToString() => Commodity.Name;
}
