namespace MELVIFEN;

/// <summary>
/// How a market builds a yield curve: its kind and currency, the index it projects (and the
/// second index of a basis or cross-currency curve), the curve that discounts it and its main
/// instrument.
/// </summary>
[Immutable]
public sealed class YieldCurveDefinition
{
    public string Name { get; }
    public eCurveType Type { get; }
    public Currency Ccy { get; }
    public string Index { get; }
    public string Index2 { get; }
    public string Discount { get; }
    public eInstrument Instrument { get; }

    public RateUnderlying? Und => RateUnderlying.TryGet(Index);
    public RateUnderlying? Und2 => RateUnderlying.TryGet(Index2);

    /// <summary>
    /// The market data that holds the curve's quotes.
    /// </summary>
    public MarketDataId YieldCurveId => new(eMarketDataType.Yield_Curve, Name);

    public YieldCurveDefinition(string underlying, eCurveType type, Currency ccy, string und, string und2, string discount, eInstrument mainInstrument)
    {
        Name = underlying;
        Type = type;
        Ccy = ccy;
        Index = und;
        Index2 = und2;
        Discount = discount;
        Instrument = mainInstrument;
    }

    public YieldCurveDefinition(string underlying, eCurveType type, Currency ccy, RateUnderlying und, RateUnderlying? und2, RateUnderlying discount, eInstrument mainInstrument)
        : this(underlying, type, ccy, und.Name, und2?.Name ?? string.Empty, discount.Name, mainInstrument)
    {
    }

    public override string ToString() => Name;
}
