using DevExpress.Data.Filtering;
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// The static lookups of the program (securities, counterparties, venues, sets, future types...),
/// answered through DataProvider.Provider, the data provider that the program registers at start.
/// A Get member throws on an unknown name, a TryGet member gives null.
/// </summary>
public static class StaticData
{
    static IDataProvider Provider => DataProvider.Provider;

    static class Cache<T> where T : class
    {
        public static readonly ConditionalWeakTable<IDataProvider, T[]> Items = new();
    }

    /// <summary>
    /// Static data built once per data provider: a new provider reads it again.
    /// </summary>
    internal static T[] GetCached<T>(Func<T[]> load) where T : class => Cache<T>.Items.GetValue(Provider, _ => load());

    internal static ImmutableDataTable GetTable(eStaticDataType type, string name) => Provider.GetStaticData(type, name).Tables[0];

    static T[] All<T>() where T : class, new() => Provider.GetFilteredData<T>(null!).ToArray();

    static T? TryGetOne<T>(string key, string? value) where T : class, new() =>
        value is null ? null : Provider.GetFilteredData<T>(new BinaryOperator(key, value).ToString()).FirstOrDefault();

    public static MELVIFENMarketDataSet GetSet(string superSet, string set) => Provider.GetSet(superSet, set);

    public static MELVIFENBond GetBond(string name) => Provider.GetBond(name);

    /// <summary>
    /// With includeBondType, the bond comes with its BondType loaded.
    /// </summary>
    public static MELVIFENBond? TryGetBond(string name, bool includeBondType = false) =>
        includeBondType ? Provider.GetFilteredData<MELVIFENBond>(new BinaryOperator("Name", name).ToString(), "BondType").FirstOrDefault() : Provider.TryGetBond(name);

    public static MELVIFENCounterparty GetCounterparty(string id) => Provider.GetCounterparty(id);
    public static MELVIFENCounterparty? TryGetCounterparty(string? id) => TryGetOne<MELVIFENCounterparty>("ID", id);
    public static MELVIFENCounterparty? TryGetCounterpartyFromLEI(string? lei) => TryGetOne<MELVIFENCounterparty>("LEI", lei);
    public static MELVIFENCounterparty[] GetAllCounterparties() => All<MELVIFENCounterparty>();
    /// <summary>
    /// The keys (IDs) of the counterparties, as deals and results name them.
    /// </summary>
    public static IEnumerable<string> GetMainCounterpartyKeys() => GetAllCounterparties().Select(c => c.ID);

    public static MELVIFENCreditRef GetCreditRef(MELVIFENCounterparty counterparty) =>
        TryGetOne<MELVIFENCreditRef>("CreditRefId", counterparty.CreditRefId) ?? throw new InconsistentUserInputException($"No credit reference for {counterparty.ID}");

    public static MELVIFENTradingVenue GetTradingVenue(string mic) => Provider.GetTradingVenue(mic);
    public static MELVIFENTradingVenue? TryGetTradingVenue(string? mic) => TryGetOne<MELVIFENTradingVenue>("MIC", mic);
    public static MELVIFENTradingVenue[] GetAllTradingVenues() => All<MELVIFENTradingVenue>();

    public static CRZCSA GetCSA(string id) => Provider.GetCSA(id);

    /// <summary>
    /// The margin agreement of the trades cleared for a venue: the CSA named after its clearing house's MIC,
    /// else after its own MIC; null when there is none.
    /// </summary>
    public static CRZCSA? TryGetClearingCSA(string mic) =>
        TryGetOne<CRZCSA>("Id", TryGetTradingVenue(mic)?.ClearingMIC is { Length: > 0 } clearing ? clearing : mic);
    public static MELVIFENErisSwapFuture GetErisSwapFutureFromShortName(string shortName) => Provider.GetErisSwapFutureFromShortName(shortName);
    public static IEnumerable<MELVIFENPortfolio> GetPortfolioHierarchy(string partyId) => Provider.GetPortfolioHierarchy(partyId);

    /// <summary>
    /// The calendar name of a Bloomberg calendar name, from the Bloomberg static data "Calendars"
    /// (Bloomberg name, then calendar name); null for a name it does not hold.
    /// </summary>
    public static string? GetCalendarFromBloombergName(string? bloombergName) =>
        bloombergName is null ? null : Provider.GetStaticData(eStaticDataType.Bloomberg, "Calendars").Tables[0].Rows
            .FirstOrDefault(r => string.Equals((string)r[0], bloombergName, StringComparison.OrdinalIgnoreCase))?.Field<string>("Calendar");

    public static MELVIFENShortFutureType[] GetAllShortFutureTypes() => All<MELVIFENShortFutureType>();
    public static MELVIFENBondFutureType[] GetAllBondFutureTypes() => All<MELVIFENBondFutureType>();
    public static MELVIFENFxFutureType[] GetAllFxFutureTypes() => All<MELVIFENFxFutureType>();
    public static MELVIFENEquityFutureType[] GetAllEquityFutureTypes() => All<MELVIFENEquityFutureType>();
    public static MELVIFENCommodityFutureType[] GetAllCommodityFutureTypes() => All<MELVIFENCommodityFutureType>();
    public static MELVIFENCryptoFutureType[] GetAllCryptoFutureTypes() => All<MELVIFENCryptoFutureType>();
    public static MELVIFENDeliverableSwapFutureType[] GetAllDeliverableSwapFutureTypes() => All<MELVIFENDeliverableSwapFutureType>();

    static IEnumerable<IFutureType> GetAllFutureTypes() =>
        GetAllShortFutureTypes().Concat<IFutureType>(GetAllBondFutureTypes()).Concat(GetAllFxFutureTypes()).Concat(GetAllEquityFutureTypes())
            .Concat(GetAllCommodityFutureTypes()).Concat(GetAllCryptoFutureTypes()).Concat(GetAllDeliverableSwapFutureTypes());

    /// <summary>
    /// The future of that type name for the contract month.
    /// </summary>
    public static FutureBase CreateFuture(string futureType, FutureTenor tenor) =>
        new(GetAllFutureTypes().FirstOrDefault(f => f.Name == futureType) ?? throw new InconsistentUserInputException($"Unknown future type {futureType}"), tenor);

    /// <summary>
    /// The future type listed on the venue (its Exchange is the MIC) under that SPAN code.
    /// </summary>
    public static IFutureType? TryGetFutureTypeFromMICAndSpanCode(string mic, string spanCode) =>
        GetAllFutureTypes().FirstOrDefault(f => f.Exchange == mic && f.SpanCode == spanCode);

    /// <summary>
    /// The future type whose Bloomberg code is the ticker's root, as "TY" of "TYZ4 Comdty".
    /// </summary>
    public static IFutureType? TryGetFutureTypeFromBloombergTicker(string ticker) =>
        GetAllFutureTypes().FirstOrDefault(f => !string.IsNullOrEmpty(f.BloombergCode) && f.BloombergCode == ticker);

    public static CRZCDSIndexType[] GetAllCDSIndexTypes() => All<CRZCDSIndexType>();
    public static CRZCDSIndexFamily[] GetAllCDSIndexFamilies() => All<CRZCDSIndexFamily>();
    public static CRZCDSIndexFamily? TryGetCDSIndexFamily(string? index) => TryGetOne<CRZCDSIndexFamily>("Index", index);

    public static IEnumerable<string> GetAllFXBaskets() => FXBasket.All.Select(b => b.Name);

    /// <summary>
    /// The equity baskets: the table EquityBaskets of the underlyings, by name.
    /// </summary>
    public static IEnumerable<string> GetAllEquityBaskets() => GetCached(() => GetTable(eStaticDataType.Underlyings, "EquityBaskets").Rows.Select(r => (string)r[0]).ToArray());

    /// <summary>
    /// The bespoke portfolios that tranches are written on: the table BespokePortfolios of the underlyings, by name.
    /// </summary>
    public static IEnumerable<string> GetAllBespokePortfolios() => GetCached(() => GetTable(eStaticDataType.Underlyings, "BespokePortfolios").Rows.Select(r => (string)r[0]).ToArray());

    /// <summary>
    /// The names a single-name CDS can be written on: the credit references.
    /// </summary>
    public static FrozenOrderedSet<string> GetCDSUnderlyingList() => All<MELVIFENCreditRef>().Select(c => c.CreditRefId).Order().ToFrozenOrderedSet();

    /// <summary>
    /// The currency of a credit curve: the one its name ends with (NAME_SENIORITY_CCY), else the euro.
    /// </summary>
    public static Currency GetCreditCurveCurrency(string creditCurve) => Currency.TryGet(creditCurve.Split('_')[^1]) ?? Currency.EUR;

    /// <summary>
    /// The last series and version of a CDS index for a reference date, or null when it has none.
    /// </summary>
    public static CRZCDSIndexType? TryGetLatestCDSIndexType(string index, Tenor refDate) =>
        GetAllCDSIndexTypes().Where(t => t.Index == index && t.Ref_Date == refDate.ToString()).OrderBy(t => t.Series).ThenBy(t => t.Version).LastOrDefault();
}
