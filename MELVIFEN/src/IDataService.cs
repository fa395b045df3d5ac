namespace MELVIFEN;

/// <summary>
/// A backend of DataService: the remote data server's client, the local in-memory store or the
/// offline placeholder. Filters are criteria text.
/// </summary>
public interface IDataService
{
    MELVIFENUser User { get; }

    /// <summary>
    /// The in-memory store behind this backend, or null when it has none.
    /// </summary>
    InMemoryDataService InMemory { get; }

    MELVIFENUser LoadUser();
    void SaveUserDefaults(string userDefaults);
    string[] GetMarketDataNodes(string superSet, string set, string type, string name);
    MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance);
    MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, MarketDataId[] mds, eMarketDataInheritance inheritance);
    MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, MarketDataId[] mds, eMarketDataInheritance inheritance);
    MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds);
    MarketDataId[] QueryMarketDataList(MarketId mid, string ccyOrFilter, bool includeInheritedSets);
    MELVIFENFixing[] QueryLastFixings();
    MELVIFENDeal SaveDeal(MELVIFENDeal deal);
    bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo);
    int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive);
    MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId, int? version, DateTime? date);
    bool DeleteDeal(string dealIdSet, int dealId, int version);
    MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities);
    MELVIFENDeal[] RefreshPortfolioContent(string filter);
    string GetRating(string ratingID, DateTime date);
    T[] GetAllData<T>(params string[] includes) where T : class, new();
    T[] GetFilteredData<T>(string filter, params string[] includes) where T : class, new();
    T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) where T : class, new();

    /// <summary>
    /// The matching items as stubs: their key properties and the additional properties only.
    /// </summary>
    T[] GetFilteredStubData<T>(string filter, params string[] additionalProperties) where T : class, new();

    /// <summary>
    /// The stored items that the stubs identify.
    /// </summary>
    T[] LoadFromStubs<T>(T[] stubs, params string[] includes) where T : class, new();
    bool SaveData<T>(IEnumerable<T> items) where T : IEntity;
    bool DeleteData<T>(IEnumerable<T> items) where T : IEntity, new();
}
