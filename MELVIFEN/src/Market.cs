using System.Collections.Concurrent;

namespace MELVIFEN;

/// <summary>
/// The market data of a market: a market data set on a date. Each raw market data is read from
/// Env.DataService on first use, looked for in the set and then in the sets it inherits from, and
/// kept; market data are built from them on demand and kept too.
/// </summary>
public class Market
{
    private readonly ConcurrentDictionary<MarketDataId, RawMarketData?> _rawMarketData = new();
    private readonly ConcurrentDictionary<MarketDataId, MarketData> _marketData = new();

    public MarketId Id { get; }

    public DateTime PricingDate => Id.Date;

    /// <summary>
    /// The date the curves are stripped from: the pricing date.
    /// </summary>
    public DateTime StrippingDate => PricingDate;

    public Market(MarketId id)
    {
        Id = id;
    }

    /// <summary>
    /// The raw market data of the id, or null when neither the set nor its ancestors hold it.
    /// </summary>
    public virtual RawMarketData? TryGetRawMarketData(MarketDataId id) =>
        _rawMarketData.GetOrAdd(id, i => Env.DataService.QueryMarketData(Id, i, eMarketDataInheritance.LookInAncestors) is { } md ? new RawMarketData(Id, md) : null);

    /// <summary>
    /// The raw market data of the id; a commodity's curve that the market holds none of yet is the curve it makes from
    /// the commodity's definition (no rows unless it is a spread to a base curve, and no parameters).
    /// </summary>
    public RawMarketData GetRawMarketData(MarketDataId id) =>
        TryGetRawMarketData(id)
        ?? (id.Type == eMarketDataType.CommodityCurveOvernightContribution ? new SyntheticCommodityCurve(GetCommodityCurveDefinition(Commodity.Get(id.Name))).GetRawMarketData(this) : null)
        ?? throw new KeyNotFoundException($"{Id.Set}, {Id.Date:yyyy-MM-dd}: no {id}");

    /// <summary>
    /// Every raw market data of the market, those of the inherited sets included.
    /// </summary>
    public virtual IEnumerable<RawMarketData> GetAllRawMarketData()
    {
        PreloadRawMarketData(Env.DataService.QueryMarketDataList(Id, string.Empty, true));
        return _rawMarketData.Values.OfType<RawMarketData>();
    }

    /// <summary>
    /// Reads the raw market data of all ids not yet read in one query.
    /// </summary>
    public void PreloadRawMarketData(IEnumerable<MarketDataId> ids)
    {
        var missing = ids.Where(id => !_rawMarketData.ContainsKey(id)).ToArray();
        if (missing.Length == 0)
            return;

        foreach (var md in Env.DataService.QueryMultiMarketData(Id, missing, eMarketDataInheritance.LookInAncestors))
            AddRawMarketData(new RawMarketData(Id, md));
    }

    /// <summary>
    /// Reads the raw market data of the ids not yet read; when strip, builds the market data of those
    /// found too, in parallel when parallel.
    /// </summary>
    public void PreloadMarketData(IEnumerable<MarketDataId> ids, bool strip, bool parallel)
    {
        var list = ids.ToArray();
        PreloadRawMarketData(list);
        if (!strip)
            return;
        var found = list.Where(id => TryGetRawMarketData(id) is not null);
        if (parallel)
            Parallel.ForEach(found, id => GetMarketData(id));
        else
            foreach (var id in found)
                GetMarketData(id);
    }

    /// <summary>
    /// Reads and builds the market data of the ids, those the market holds.
    /// </summary>
    public void PreStrip(IEnumerable<MarketDataId> ids) => PreloadMarketData(ids, true, false);

    /// <summary>
    /// The market data whose raw data the values of the ids rest on, in the set between the dates: the ids
    /// themselves, as a market data is built from its own raw data alone.
    /// </summary>
    public static IEnumerable<MarketDataId> EnrichSensitiveRawMarketData(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, ISet<MarketDataId> ids) => ids;

    /// <summary>
    /// The spot of an asset: its row in the spot table of its asset class (GetSpotId).
    /// </summary>
    public double GetSpot(AssetUnderlyingBase asset)
    {
        var table = GetRawMarketData(GetSpotId(asset)).Data.Tables[0];
        var row = table.Rows.FirstOrDefault(r => r.Field<string>(0) == asset.Name) ?? throw new InconsistentUserInputException($"No spot for {asset.Name} in {this}");
        return row.Field<double>(1);
    }

    /// <summary>
    /// The spot table of an asset's class, named after it: FX_Spot "FX", EQ_Spot "EQ"..., a crypto currency's
    /// Crypto_Curve "CC", the market data type that eMarketDataType holds for it.
    /// </summary>
    public static MarketDataId GetSpotId(AssetUnderlyingBase asset) =>
        new(asset is CryptoCurrency ? eMarketDataType.Crypto_Curve : Enum<eMarketDataType>.Parse($"{asset.AssetClass}_Spot"), asset.AssetClass.ToString());

    public double GetFXSpot(FX fx) => GetSpot(fx);

    /// <summary>
    /// The FX forward at a date: the spot carried by the two currencies' discount factors.
    /// </summary>
    public double GetFXForward(FX fx, DateTime date) =>
        GetFXSpot(fx) * Discounter.GetDiscountFactor(this, fx.FOR.GetDiscountCurve(this), date) / Discounter.GetDiscountFactor(this, fx.DOM.GetDiscountCurve(this), date);

    /// <summary>
    /// The credit curve of a name and seniority: named after both.
    /// </summary>
    public string GetCreditCurveName(string name, eSeniority seniority, bool useDefault) => $"{name}_{seniority}";

    /// <summary>
    /// The credit curve of that name in the market.
    /// </summary>
    public CreditCurve GetCreditCurve(string name) => new(GetRawMarketData(new MarketDataId(eMarketDataType.Credit_Curve, name)));

    /// <summary>
    /// The swaption volatility of the currency in the market.
    /// </summary>
    public IRVolatility GetIRVolatility(Currency ccy) => new(GetRawMarketData(ccy.IRVolatilityId), this);

    /// <summary>
    /// The volatilities of an FX pair, an equity, a commodity or a crypto currency.
    /// </summary>
    public AssetVolatility GetAssetVolatility(AssetUnderlyingBase underlying) => new(GetRawMarketData(underlying.VolatilityId), this, underlying);

    /// <summary>
    /// The zero-coupon volatilities of an inflation index, their expiries from its last fixing: the first day of
    /// the month its publication lag before the pricing date.
    /// </summary>
    public InflationVolatility GetCPIVolatility(InflationIndex index) =>
        new(GetRawMarketData(index.CPIVolatilityId), this, Date.AddTenor(PricingDate, index.FixingGap.Multiply(-1)).GetFirstDayOfMonth());

    /// <summary>
    /// The definition of a rate's yield curve: the rate, discounted on its currency's discount curve.
    /// </summary>
    public YieldCurveDefinition GetYieldCurveDefinition(string name)
    {
        var und = RateUnderlying.Get(name);
        return new YieldCurveDefinition(name, default, und.Ccy, und, null, RateUnderlying.Get(und.Ccy.GetDiscountCurve(this)), default);
    }

    /// <summary>
    /// The definitions of the market's yield curves, those it holds or those of its rates, and their groups.
    /// </summary>
    public YieldCurveDefinitions GetYieldCurveDefinitions() => new(this);

    /// <summary>
    /// The definition of a commodity's curve, from the market data CommodityCurveDefinitions (a row per
    /// commodity: Name, Instruments, the eligible instruments comma separated, the default first, and BaseCurve,
    /// the commodity it is a spread to, empty for none); an outright curve of futures when it holds no row.
    /// </summary>
    public CommodityCurveDefinition GetCommodityCurveDefinition(Commodity commodity) =>
        TryGetRawMarketData(MarketDataId.CommodityCurveDefinitions)?.Data.Tables[0].Rows.FirstOrDefault(r => r.GetField<string>(0) == commodity.Name) is { } row
            ? new(commodity, [.. row.Field<string>("Instruments").Split(',').Select(i => Enum<eInstrument>.Parse(i.Trim()))], Commodity.TryGet(row.Field<string>("BaseCurve")))
            : new(commodity, [eInstrument.FUT], null);

    internal void AddRawMarketData(RawMarketData rmd) => _rawMarketData[rmd.Id] = rmd;

    /// <summary>
    /// The market data of the id, built on first use from its raw market data: a yield curve stripped, a group of
    /// curves, a rate model's factors, else its risk matrices.
    /// </summary>
    public MarketData GetMarketData(MarketDataId id) => _marketData.GetOrAdd(id, i => i.Type switch
    {
        eMarketDataType.Yield_Curve => new CurveStripped(GetRawMarketData(i), this),
        eMarketDataType.Yield_Curve_Group => new YieldCurveGroup(GetRawMarketData(i), this),
        eMarketDataType.Model_Correlation => new ModelCorrelation(GetRawMarketData(i), this),
        _ => new RiskyMarketData(GetRawMarketData(i), this)
    });

    /// <summary>
    /// The market as the store holds it now: all its raw market data read again, and kept apart from later
    /// contributions.
    /// </summary>
    public DerivedMarket CreateSnapshot() =>
        new(this, Env.DataService.QueryMultiMarketData(Id, Env.DataService.QueryMarketDataList(Id, string.Empty, true), eMarketDataInheritance.LookInAncestors)
            .Select(md => new RawMarketData(Id, md)).ToArray());

    /// <summary>
    /// The market as the scenarios leave it: each raw market data they apply to, in turn, replaced.
    /// </summary>
    public Market GetDerivedMarket(params ScenarioItem[] items) =>
        new DerivedMarket(this, GetAllRawMarketData().Where(r => items.Any(i => i.AppliesTo(r.Id)))
            .Select(r => items.Where(i => i.AppliesTo(r.Id)).Aggregate(r, (raw, i) => i.Apply(raw))).ToArray());

    /// <summary>
    /// The date from which the tenors of a market data run, and the days by which its dates are
    /// shifted: the pricing date, unshifted.
    /// </summary>
    public virtual (DateTime refDate, int shiftInDays) GetRefDateAndOffset(MarketDataId id) => (PricingDate, 0);

    public override string ToString() => $"{Id.Set}, {Id.Date:yyyy-MM-dd}";
}
