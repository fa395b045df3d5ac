namespace MELVIFEN;

/// <summary>
/// The client of the remote data service backed by memory (eDataSource.DataBase | Local): the user
/// signs in with the server, entities (deals and ratings too) are kept in its InMemoryDataService,
/// and market data comes from the server when allowMarketDataFromBase is set, from memory
/// otherwise.
/// </summary>
[NotImmutable]
public class RPCClientInMemory : RPCClient
{
    readonly bool _allowMarketDataFromBase;

    public RPCClientInMemory(bool allowMarketDataFromBase)
    {
        _allowMarketDataFromBase = allowMarketDataFromBase;
        InMemory = new InMemoryDataService();
    }

    public RPCClientInMemory(string userName, string password, bool allowMarketDataFromBase) : base(userName, password)
    {
        _allowMarketDataFromBase = allowMarketDataFromBase;
        InMemory = new InMemoryDataService(userName, password);
    }

    public override InMemoryDataService InMemory { get; }

    public override string[] GetMarketDataNodes(string superSet, string set, string type, string name) => _allowMarketDataFromBase ? base.GetMarketDataNodes(superSet, set, type, name) : InMemory.GetMarketDataNodes(superSet, set, type, name);
    public override MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance) => _allowMarketDataFromBase ? base.QueryMarketData(mid, id, inheritance) : InMemory.QueryMarketData(mid, id, inheritance);
    public override MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, MarketDataId[] mds, eMarketDataInheritance inheritance) => _allowMarketDataFromBase ? base.QueryMultiMarketData(set, date, mds, inheritance) : InMemory.QueryMultiMarketData(set, date, mds, inheritance);
    public override MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, MarketDataId[] mds, eMarketDataInheritance inheritance) => _allowMarketDataFromBase ? base.QueryMultiMarketDataRange(set, firstDate, lastDate, calendar, mds, inheritance) : InMemory.QueryMultiMarketDataRange(set, firstDate, lastDate, calendar, mds, inheritance);
    public override MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds) => _allowMarketDataFromBase ? base.QueryMarketDataUpdates(superSet, mds) : InMemory.QueryMarketDataUpdates(superSet, mds);
    public override MarketDataId[] QueryMarketDataList(MarketId mid, string ccyOrFilter, bool includeInheritedSets) => _allowMarketDataFromBase ? base.QueryMarketDataList(mid, ccyOrFilter, includeInheritedSets) : InMemory.QueryMarketDataList(mid, ccyOrFilter, includeInheritedSets);
    public override MELVIFENFixing[] QueryLastFixings() => _allowMarketDataFromBase ? base.QueryLastFixings() : InMemory.QueryLastFixings();

    public override MELVIFENDeal SaveDeal(MELVIFENDeal deal) => InMemory.SaveDeal(deal);
    public override bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo) => InMemory.RevertToVersion(dealIdSet, dealId, versionToRevertTo);
    public override int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive) => InMemory.SaveNewDeals(newDeals, isLive);
    public override MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId, int? version, DateTime? date) => InMemory.LoadDeal(dealIdSet, dealId, alternateId, version, date);
    public override bool DeleteDeal(string dealIdSet, int dealId, int version) => InMemory.DeleteDeal(dealIdSet, dealId, version);
    public override MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities) => InMemory.LoadPortfolioContent(loadDate, loadUntil, filter, groupSecurities);
    public override MELVIFENDeal[] RefreshPortfolioContent(string filter) => InMemory.RefreshPortfolioContent(filter);
    public override string GetRating(string ratingID, DateTime date) => InMemory.GetRating(ratingID, date);
    public override T[] GetAllData<T>(params string[] includes) => InMemory.GetAllData<T>(includes);
    public override T[] GetFilteredData<T>(string filter, params string[] includes) => InMemory.GetFilteredData<T>(filter, includes);
    public override T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) => InMemory.GetFilteredData<T>(filter, utcPointInTime, includes);
    public override T[] GetFilteredStubData<T>(string filter, params string[] additionalProperties) => InMemory.GetFilteredStubData<T>(filter, additionalProperties);
    public override T[] LoadFromStubs<T>(T[] stubs, params string[] includes) => InMemory.LoadFromStubs(stubs, includes);
    public override bool SaveData<T>(IEnumerable<T> items) => InMemory.SaveData(items);
    public override bool DeleteData<T>(IEnumerable<T> items) => InMemory.DeleteData(items);
}
