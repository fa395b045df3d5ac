using MELVIFEN.MarketDataCalibration;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen that reads market data from vendor files, curves among them: the definitions of the yield curves read
/// are kept beside the rows and saved with them into their markets' YieldCurveDefinitions, and the vendor's names of indices, instruments, tenors, ratings, regions and sectors
/// are read as the program's. Credit curves are built from CDS quotes.
/// </summary>
public abstract class AddMarketDataFromFilesViewModelWithCurves : AddMarketDataFromFilesViewModelBase
{
    /// <summary>
    /// A screen of the given window.
    /// </summary>
    protected AddMarketDataFromFilesViewModelWithCurves(ContainerViewModel parent) : base(parent)
    {
    }

    /// <summary>
    /// The definitions of the yield curves read.
    /// </summary>
    protected readonly List<YieldCurveDefinition> _ycds = [];

    /// <summary>
    /// The inputs and builders of the calibrations the screen runs.
    /// </summary>
    protected readonly CalibrationInputs _inputs = new();
    protected readonly CalibrationBuilders _builders = new();

    /// <inheritdoc/>
    protected override void Add(MarketDataAndStructure marketDataAndStructure)
    {
        base.Add(marketDataAndStructure);
        _ycds.AddRange(marketDataAndStructure.YieldCurveDefinitions);
    }

    /// <inheritdoc/>
    protected override void Init()
    {
        base.Init();
        _ycds.Clear();
    }

    /// <summary>
    /// Puts the definitions of the yield curves saved in the YieldCurveDefinitions of each market they were saved
    /// in, in place of those of the same name.
    /// </summary>
    protected override void AfterSave(IReadOnlyCollection<MELVIFENMarketData> saved)
    {
        foreach (var market in saved.Where(md => md.Type == eMarketDataType.Yield_Curve).GroupBy(md => new MarketId(md.MarketDataSet ?? DefaultSet.Value, md.Date)))
        {
            var ycds = _ycds.Where(d => market.Any(md => md.Name == d.Name)).DistinctBy(d => d.Name).ToDictionary(d => d.Name);
            if (ycds.Count == 0)
                continue;
            var stored = Env.DataService.QueryMarketData(market.Key, MarketDataId.YieldCurveDefinitions, eMarketDataInheritance.None) is { } md
                ? new RawMarketData(market.Key, md).Data.Tables[0].Rows.Where(r => !ycds.ContainsKey(r.GetField<string>(0))).Select(r => r.ItemArray.ToArray())
                : [];
            var table = new ImmutableDataTable("YieldCurveDefinitions", YieldCurveDefinitions.ColumnNames, YieldCurveDefinitions.ColumnNames.Select(_ => typeof(string)),
                stored.Concat(ycds.Values.Select(YieldCurveDefinitions.ToRow)));
            Save(new RawMarketData(market.Key, MarketDataId.YieldCurveDefinitions, new(table)).ToMELVIFENMarketData(false));
        }
    }

    /// <summary>
    /// A calibration runs as of the calibration snapshot's date.
    /// </summary>
    protected void SetCalibrationParameters(CalibrationInputs inputs) => inputs.AsOf = MelvifenApp.Instance.Snapshot.Inputs.AsOf;

    protected static InflationIndex? TryGetInflationUnderlying(string index) => InflationIndex.TryGet(index) ?? InflationIndex.TryGetFromIsdaName(index);

    /// <summary>
    /// The overnight rate of the currency named (or whose family is named) index.
    /// </summary>
    protected static RateUnderlying? TryGetOISRateUnderlying(string ccy, string index) =>
        RateUnderlying.GetAll(r => r.Ccy.Name == ccy && r.Type == eRateType.OIS && (r.Name == index || r.FamilyName == index)).FirstOrDefault();

    /// <summary>
    /// The rate of the currency of that kind whose tenor is index (as "3M"), else the rate named index.
    /// </summary>
    protected static RateUnderlying? TryGetRateUnderlying(Currency ccy, string type, string index) =>
        Enum<eRateType>.TryParse(type) is eRateType rateType && Period.TryParse(index) is Period tenor ? RateUnderlying.TryGet(ccy, rateType, tenor, false) : RateUnderlying.TryGet(index);

    /// <summary>
    /// The leg of a cross-currency curve: the IBOR of the currency paid at that frequency, else its overnight rate.
    /// </summary>
    protected static RateUnderlying? TryGetSOFRorAPRByd(Currency ccy, string indexType, string paymentFrequency) =>
        indexType == nameof(eRateType.IBOR) ? TryGetRateUnderlying(ccy, indexType, paymentFrequency) : RateUnderlying.GetAll(r => r.Ccy == ccy && r.Type == eRateType.OIS).FirstOrDefault();

    /// <summary>
    /// Keeps the first point of each maturity of a curve, the others reported.
    /// </summary>
    protected void ValidateCurveItems(ref CurveItem[] items, YieldCurveDefinition ycd)
    {
        foreach (var repeat in items.GroupBy(i => i.Maturity).Where(g => g.Count() > 1))
            RaiseParsingError($"{ycd.Name}: {repeat.Count()} points at {repeat.Key}, the first kept");
        items = [.. items.DistinctBy(i => i.Maturity)];
    }

    /// <summary>
    /// The instrument of the program that a vendor's name stands for: deposits are money market, swaps of any
    /// index are swaps.
    /// </summary>
    protected static eInstrument ParseInstrument(string instrument) => instrument.ToUpperInvariant() switch
    {
        "DEPOSIT" or "DEPO" or "CASH" => eInstrument.MM,
        "SWAP" or "OIS" or "IRS" => eInstrument.SW,
        "FUTURE" or "FUTURES" => eInstrument.FUT,
        _ => Enum<eInstrument>.TryParse(instrument) ?? throw new FormatException($"Unknown instrument {instrument}"),
    };

    protected static Period ParsePeriod(string tenor) => Period.TryParse(tenor) ?? throw new FormatException($"Unknown tenor {tenor}");

    protected static eRegion? TryParseRegion(string region) => Enum<eRegion>.TryParse(region.Replace(' ', '_'));

    protected static eSector? TryParseSector(string sector) => Enum<eSector>.TryParse(sector.Replace(' ', '_'));

    /// <summary>
    /// The credit curve of that name from its CDS quotes: a spread (read in basis points) per tenor, the senior
    /// quote first, and the recovery of the quotes; null when no quote has a spread.
    /// </summary>
    protected static MELVIFENMarketData? TryAddSingleNameCDs(string name, IEnumerable<CDSRow> rows, MarketId mid)
    {
        var quotes = rows.Where(r => r.ParSpreadMid > 0).OrderBy(r => r.Seniority != "Senior").DistinctBy(r => r.Tenor).OrderBy(r => r.Tenor).ToArray();
        if (quotes.Length == 0)
            return null;
        var instrument = quotes[0].InstrumentType == "Index" ? eInstrument.CDSIndex : eInstrument.CDS;
        return CreditCurve(name, instrument, quotes.Select(q => (q.Tenor, q.ParSpreadMid)), quotes[0].Recovery * 0.01, mid);
    }

    /// <summary>
    /// The credit curve of a rating from its sector quotes (spreads in basis points), at a recovery of 40%; null
    /// when no quote has a spread.
    /// </summary>
    protected static MELVIFENMarketData? TryAddCDSSectorCurve(eRating rating, IEnumerable<CDSSectorRow> rows, MarketId mid)
    {
        var quotes = rows.Where(r => r.QuoteSpreadMid > 0).DistinctBy(r => r.Tenor).OrderBy(r => r.Tenor).Select(r => (r.Tenor, r.QuoteSpreadMid)).ToArray();
        return quotes.Length == 0 ? null : CreditCurve(rating.ToString(), eInstrument.CDS, quotes, 0.4, mid);
    }

    static MELVIFENMarketData CreditCurve(string name, eInstrument instrument, IEnumerable<(double Tenor, double Spread)> quotes, double recovery, MarketId mid)
    {
        var curve = new ImmutableDataTable.Builder("Curve", YieldCurve.ColumnNames, YieldCurve.ColumnTypes);
        foreach (var (tenor, spread) in quotes)
            curve.AddRow(instrument, Period.TryParse(FormattableString.Invariant($"{tenor}Y"))!.ToString(), spread * 0.0001);
        var @params = ImmutableDataTable.BuildParamsTable(new Dictionary<eColumn, object> { [eColumn.Recovery] = recovery, [eColumn.InstrumentType] = instrument });
        var id = new MarketDataId(eMarketDataType.Credit_Curve, name);
        return new RawMarketData(mid, id, new ImmutableDataSet.Builder(curve, @params).ToImmutable()).ToMELVIFENMarketData(setValuesToMELVIFENObjects: true);
    }
}
