using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A consumer price index, from the static data (eStaticDataType.Underlyings, "Inflation": Name,
/// Ccy, Calendar, IsdaName, Interpolation, IsDefault: the index of its currency by default).
/// </summary>
public sealed class InflationIndex : UnderlyingBase, IHasCurrency, IAsset
{
    public Currency Ccy { get; }
    public override Calendar Calendar => Calendar.Get(_calendar);
    public string IsdaName { get; }
    /// <summary>
    /// Whether the index of a day is interpolated between two monthly publications.
    /// </summary>
    public bool Interpolation { get; }
    public bool IsDefault { get; }
    /// <summary>
    /// Its publication lag, and the basis its zero-coupon rates are quoted on (1/1).
    /// </summary>
    public Period FixingGap => Period._3M;
    public eBasis ZCRateBasis => eBasis.NONE;
    public eAssetClass AssetClass => eAssetClass.IR;
    /// <summary>
    /// The market data of its curve, seasonality, and zero-coupon and year-on-year volatilities, named after it.
    /// </summary>
    public MarketDataId InflationId => new(eMarketDataType.Inflation, Name);
    public MarketDataId SeasonalityId => new(eMarketDataType.Seasonality, Name);
    public MarketDataId CPIVolatilityId => new(eMarketDataType.CPI_Volatility, Name);
    public MarketDataId YOYVolatilityId => new(eMarketDataType.YOY_Volatility, Name);

    readonly string _calendar;

    InflationIndex(ImmutableDataRow row) : base((string)row[0])
    {
        Ccy = Currency.Get(row.Field<string>("Ccy"));
        _calendar = row.Field<string>("Calendar");
        IsdaName = row.Field<string>("IsdaName");
        Interpolation = row.Field<bool>("Interpolation");
        IsDefault = row.Field<bool>("IsDefault");
    }

    public static FrozenOrderedSet<InflationIndex> All => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "Inflation").Rows.Select(r => new InflationIndex(r)).ToArray()).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllNames => All.Select(i => i.Name).ToFrozenOrderedSet();

    public static InflationIndex? TryGet(string? name) => All.FirstOrDefault(i => i.Name == name);
    public static InflationIndex Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown inflation index {name}");
    public static InflationIndex? TryGetFromIsdaName(string? isdaName) => All.FirstOrDefault(i => string.Equals(i.IsdaName, isdaName, StringComparison.OrdinalIgnoreCase));
    public static InflationIndex GetDefault(Currency ccy) =>
        All.FirstOrDefault(i => i.Ccy == ccy && i.IsDefault) ?? throw new InconsistentUserInputException($"No inflation index in {ccy}");

    public override Currency GetCurrency() => Ccy;
}
