// Stand-in for the client of the remote data service (gRPC), which has no server here: every data call refuses with
// err_not_connected, as DummyDataService does, and what needs no server answers its neutral value.
using System.Collections.Concurrent;
using MELVIFEN.Data.Properties;

namespace MELVIFEN;

[NotImmutable]
public class RPCClient : IDataService
{
    public RPCClient() { }

    public RPCClient(string userName, string password) { }

    static InvalidOperationException NotConnected() => new(Resources.err_not_connected);

    /// <summary>
    /// No call reaches a server, so none is counted.
    /// </summary>
    public ConcurrentDictionary<string, int> NbCallsPerMethod { get; } = new();

    public virtual MELVIFENUser User => throw NotConnected();
    public virtual InMemoryDataService InMemory => null;
    public virtual MELVIFENUser LoadUser() => throw NotConnected();
    public virtual void SaveUserDefaults(string userDefaults) => throw NotConnected();
    public virtual string[] GetMarketDataNodes(string superSet, string set, string type, string name) => throw NotConnected();
    public virtual MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance) => throw NotConnected();
    public virtual MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, MarketDataId[] mds, eMarketDataInheritance inheritance) => throw NotConnected();
    public virtual MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, MarketDataId[] mds, eMarketDataInheritance inheritance) => throw NotConnected();
    public virtual MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds) => throw NotConnected();
    public virtual MarketDataId[] QueryMarketDataList(MarketId mid, string ccyOrFilter, bool includeInheritedSets) => throw NotConnected();
    public virtual MELVIFENFixing[] QueryLastFixings() => throw NotConnected();
    public virtual MELVIFENDeal SaveDeal(MELVIFENDeal deal) => throw NotConnected();
    public virtual bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo) => throw NotConnected();
    public virtual int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive) => throw NotConnected();
    public virtual MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId, int? version, DateTime? date) => throw NotConnected();
    public virtual bool DeleteDeal(string dealIdSet, int dealId, int version) => throw NotConnected();
    public virtual MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities) => throw NotConnected();
    public virtual MELVIFENDeal[] RefreshPortfolioContent(string filter) => throw NotConnected();
    public virtual string GetRating(string ratingID, DateTime date) => throw NotConnected();
    public virtual T[] GetAllData<T>(params string[] includes) where T : class, new() => throw NotConnected();
    public virtual T[] GetFilteredData<T>(string filter, params string[] includes) where T : class, new() => throw NotConnected();
    public virtual T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) where T : class, new() => throw NotConnected();
    public virtual T[] GetFilteredStubData<T>(string filter, params string[] additionalProperties) where T : class, new() => throw NotConnected();
    public virtual T[] LoadFromStubs<T>(T[] stubs, params string[] includes) where T : class, new() => throw NotConnected();
    public virtual bool SaveData<T>(IEnumerable<T> items) where T : IEntity => throw NotConnected();
    public virtual bool DeleteData<T>(IEnumerable<T> items) where T : IEntity, new() => throw NotConnected();

    public bool ChangePassword(string encryptedString) => throw NotConnected();
    public bool Maintenance(eMaintenance type) => throw NotConnected();
    public bool SetPortfolioHierarchy(string partyId, MELVIFENPortfolio[] inputs) => throw NotConnected();
    public bool SendTask(MELVIFENTask task) => throw NotConnected();
    public MELVIFENTask GetTaskToCompute() => throw NotConnected();
    public bool NotifyTaskCompleted(int id) => throw NotConnected();
    public Dictionary<string, DateTime> GetUsers(bool activeOnly) => throw NotConnected();
    public string GetAddress() => throw NotConnected();
    public string GetApiKey() => throw NotConnected();
    public string GetMinimalVersion() => throw NotConnected();
    public string GetVersion() => throw NotConnected();

    /// <summary>
    /// No connection is open, so there is none to close.
    /// </summary>
    public bool CloseConnection() => true;
}
