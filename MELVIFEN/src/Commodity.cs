using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A commodity, priced through its main future, from the static data (eStaticDataType.Underlyings,
/// "Commodities": Name, Ccy, Unit, Family, Type, FRTBCategory, Region, HasSeasonality,
/// HasVolatility, MainFuture: the name of its main commodity future type).
/// </summary>
public sealed class Commodity : AssetUnderlyingBase
{
    public override Currency Ccy { get; }
    public override eAssetClass AssetClass => eAssetClass.CO;
    public override Calendar Calendar => MainFuture.Value.QuotationCalendar;
    public eUnit Unit { get; }
    public eCommodityFamily Family { get; }
    public eCommodityType Type { get; }
    public eCommodityFRTBCategory FRTBCategory { get; }
    public eRegion Region { get; }
    public bool HasSeasonality { get; }
    public override bool HasVolatility { get; }
    public Lazy<MELVIFENCommodityFutureType> MainFuture { get; }
    /// <summary>
    /// The months of the listed contracts, from the letters (F to Z) of its main future.
    /// </summary>
    public Lazy<ImmutableArray<eMonth>> Contracts { get; }

    readonly string _mainFuture;

    Commodity(ImmutableDataRow row) : base((string)row[0])
    {
        Ccy = Currency.Get(row.Field<string>("Ccy"));
        Unit = Enum<eUnit>.Parse(row.Field<string>("Unit"));
        Family = Enum<eCommodityFamily>.Parse(row.Field<string>("Family"));
        Type = Enum<eCommodityType>.Parse(row.Field<string>("Type"));
        FRTBCategory = Enum<eCommodityFRTBCategory>.Parse(row.Field<string>("FRTBCategory"));
        Region = Enum<eRegion>.Parse(row.Field<string>("Region"));
        HasSeasonality = row.Field<bool>("HasSeasonality");
        HasVolatility = row.Field<bool>("HasVolatility");
        _mainFuture = row.Field<string>("MainFuture");
        MainFuture = new(() => StaticData.GetAllCommodityFutureTypes().First(f => f.Name == _mainFuture));
        Contracts = new(() => MainFuture.Value.Contracts.Select(c => (eMonth)(int)Enum<eFutureMonth>.Parse(c.ToString())).ToImmutableArray());
    }

    static Commodity[] All => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "Commodities").Rows.Select(r => new Commodity(r)).ToArray());

    public static FrozenOrderedSet<string> AllNames => All.Select(c => c.Name).ToFrozenOrderedSet();

    public static IEnumerable<Commodity> GetWhere(Func<Commodity, bool> predicate) => All.Where(predicate);

    /// <summary>
    /// The commodity of that name, or of which it is the main future.
    /// </summary>
    public static Commodity? TryGet(string? name) => All.FirstOrDefault(c => c.Name == name || c._mainFuture == name);
    public static Commodity Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown commodity {name}");

    /// <summary>
    /// The root of the Bloomberg tickers of its forwards: its main future's Bloomberg code.
    /// </summary>
    public string BloombergForwardCode => MainFuture.Value.BloombergCode;

    /// <summary>
    /// The first day of the delivery month of the prompt contract on the date (the first listed contract
    /// not yet expired) with includePrompt, else of the contract after it, the first the forwards quote.
    /// </summary>
    public DateTime GetPromptDate(DateTime date, bool includePrompt)
    {
        var prompt = GetPromptContract(date);
        return (includePrompt ? prompt : prompt.GetNextFuture(Contracts.Value)).GetFirstDayOfMonth();
    }

    /// <summary>
    /// The first listed contract of the main future not yet expired on the date.
    /// </summary>
    public FutureTenor GetPromptContract(DateTime date)
    {
        for (var month = new DateTime(date.Year, date.Month, 1); ; month = month.AddMonths(1))
        {
            if (!Contracts.Value.Contains((eMonth)month.Month))
                continue;
            var tenor = new FutureTenor(month.Year, (eFutureMonth)month.Month);
            if (MainFuture.Value.GetExpiryDate(tenor) >= date)
                return tenor;
        }
    }
}
