using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Grpc.Core.Interceptors;
using Grpc.Net.Client;
using MELVIFEN.RPCDataService;

namespace MELVIFEN;

/// <summary>
/// The client of the remote data service (gRPC, eDataSource.DataBase and WebAPI), at the address
/// of the user's settings. Each call carries the user name and password (metadata "user" and
/// "password"); the user is loaded when the client is built, so wrong credentials fail there with
/// an RpcException (Unauthenticated). Entities travel as the XML of their own serialization, one
/// text per entity; an RpcException reaches the caller as it is.
/// </summary>
[NotImmutable]
public class RPCClient : IDataService, IDisposable
{
    readonly string _address;
    readonly GrpcChannel _channel;
    readonly DataServices.DataServicesClient _client;
    MELVIFENUser _user;

    /// <summary>
    /// Connects as the signed-in OS user, with no password.
    /// </summary>
    public RPCClient() : this(Environment.UserName, string.Empty) { }

    public RPCClient(string userName, string password)
    {
        var ip = Env.UserSettings.DataService;
        _address = $"http://{ip.Host}:{ip.Port}";
        _channel = GrpcChannel.ForAddress(_address);
        _client = new DataServices.DataServicesClient(_channel.Intercept(metadata =>
        {
            metadata.Add("user", userName ?? string.Empty);
            metadata.Add("password", password ?? string.Empty);
            return metadata;
        }));
        _user = LoadUser();
    }

    /// <summary>
    /// The number of calls made to the server, by method.
    /// </summary>
    public ConcurrentDictionary<string, int> NbCallsPerMethod { get; } = new();

    T Call<T>(Func<DataServices.DataServicesClient, T> call, [CallerMemberName] string method = "")
    {
        NbCallsPerMethod.AddOrUpdate(method, 1, (_, n) => n + 1);
        return call(_client);
    }

    static string ToXml(IEntity entity) => entity.Serialize(eSerialization.XML);

    static T FromXml<T>(string xml) => string.IsNullOrEmpty(xml) ? default : xml.Deserialize<T>();

    static Timestamp ToTimestamp(DateTime date) => Date.ToUtcTime(date).ToTimestamp();

    static string[] Keys(MarketDataId[] mds) => mds.Select(id => id.ToString()).ToArray();

    public virtual MELVIFENUser User => _user;

    public virtual InMemoryDataService InMemory => null;

    public virtual MELVIFENUser LoadUser() => _user = Call(c => c.LoadUser(new LoadUserRequest())).User.ToMELVIFENUser();

    public virtual void SaveUserDefaults(string userDefaults) => Call(c => c.SaveUserDefaults(new SaveUserDefaultsRequest { UserDefaults = userDefaults ?? string.Empty }));

    public virtual string[] GetMarketDataNodes(string superSet, string set, string type, string name) =>
        Call(c => c.GetMarketDataNodes(new GetMarketDataNodesRequest { SuperSet = superSet ?? string.Empty, Set = set ?? string.Empty, Type = type ?? string.Empty, Name = name ?? string.Empty })).DataNodes.ToArray();

    public virtual MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance) =>
        Call(c => c.QueryMarketDataV2(new QueryMarketDataRequestV2 { Set = mid.Set.ToMarketDataSet(), Date = Date.ToUtcDate(mid.Date).ToTimestamp(), Type = id.Type.ToString(), Name = id.Name, Inheritance = (MarketDataInheritanceEnum)inheritance }))
            .MarketData?.ToMELVIFENMarketData();

    public virtual MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, MarketDataId[] mds, eMarketDataInheritance inheritance) =>
        Call(c => c.QueryMultiMarketDataV2(new QueryMultiMarketDataRequestV2 { Set = set.ToMarketDataSet(), Date = Date.ToUtcDate(date).ToTimestamp(), Keys = { Keys(mds) }, Inheritance = (MarketDataInheritanceEnum)inheritance }))
            .MarketData.Select(md => md.ToMELVIFENMarketData()).ToArray();

    public virtual MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, MarketDataId[] mds, eMarketDataInheritance inheritance) =>
        Call(c => c.QueryMultiMarketDataRangeV2(new QueryMultiMarketDataRangeRequestV2 { Set = set.ToMarketDataSet(), FirstDate = Date.ToUtcDate(firstDate).ToTimestamp(), LastDate = Date.ToUtcDate(lastDate).ToTimestamp(), Calendar = calendar.Name, Keys = { Keys(mds) }, Inheritance = (MarketDataInheritanceEnum)inheritance }))
            .MarketData.Select(md => md.ToMELVIFENMarketData()).ToArray();

    public virtual MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds) =>
        Call(c => c.QueryMarketDataUpdatesV2(new QueryMarketDataUpdatesV2Request { SuperSet = superSet, Keys = { Keys(mds) } })).MarketData.Select(md => md.ToMELVIFENMarketData()).ToArray();

    public virtual MarketDataId[] QueryMarketDataList(MarketId mid, string ccyOrFilter, bool includeInheritedSets) =>
        Call(c => c.QueryMarketDataListV3(new QueryMarketDataListV3Request { Set = mid.Set.ToMarketDataSet(), Date = Date.ToUtcDate(mid.Date).ToTimestamp(), Filter = ccyOrFilter ?? string.Empty, IncludeInheritedSets = includeInheritedSets }))
            .MarketData.Select(tn => tn.ToTypeName()).Select(tn => new MarketDataId(Enum<eMarketDataType>.Parse(tn.Type), tn.Name)).ToArray();

    public virtual MELVIFENFixing[] QueryLastFixings() => Call(c => c.QueryLastFixings(new QueryLastFixingsRequest())).LastFixings.Select(f => f.ToMELVIFENFixing()).ToArray();

    public virtual MELVIFENDeal SaveDeal(MELVIFENDeal deal) => FromXml<MELVIFENDeal>(Call(c => c.SaveDealV3(new SaveDealV3Request { Deal = ToXml(deal) })).Deal);

    public virtual bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo) =>
        Call(c => c.RevertToVersionV2(new RevertToVersionV2Request { DealIdSet = dealIdSet, DealId = dealId, VersionToRevertTo = versionToRevertTo })).Result;

    public virtual int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive) =>
        Call(c => c.SaveNewDealsV2(new SaveNewDealsV2Request { NewDeals = { newDeals.Select(ToXml) }, IsLive = isLive })).DealIds.ToArray();

    public virtual MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId, int? version, DateTime? date) =>
        FromXml<MELVIFENDeal>(Call(c => c.LoadDealV2(new LoadDealV2Request { DealIdSet = dealIdSet, DealId = dealId, AlternateId = alternateId, Version = version, Date = date is null ? null : ToTimestamp(date.Value) })).Deal);

    public virtual bool DeleteDeal(string dealIdSet, int dealId, int version) =>
        Call(c => c.DeleteDealV2(new DeleteDealV2Request { DealIdSet = dealIdSet, DealId = dealId, Version = version })).Result;

    public virtual MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities) =>
        Call(c => c.LoadPortfolioContentV2(new LoadPortfolioContentRequest { LoadDate = ToTimestamp(loadDate), LoadUntil = ToTimestamp(loadUntil), Filter = filter ?? string.Empty, GroupSecurities = groupSecurities }))
            .Deal.Select(FromXml<MELVIFENDeal>).ToArray();

    public virtual MELVIFENDeal[] RefreshPortfolioContent(string filter) =>
        Call(c => c.RefreshPortfolioContentV2(new RefreshPortfolioContentRequest { Filter = filter ?? string.Empty })).Deal.Select(FromXml<MELVIFENDeal>).ToArray();

    /// <summary>
    /// Null when the id has no rating on the date.
    /// </summary>
    public virtual string GetRating(string ratingID, DateTime date) =>
        Call(c => c.GetRating(new GetRatingRequest { RatingId = ratingID, Date = ToTimestamp(date) })).Rating is { Length: > 0 } rating ? rating : null;

    public virtual T[] GetAllData<T>(params string[] includes) where T : class, new() =>
        Call(c => c.GetAllData(new GetAllDataRequest { Type = typeof(T).FullName })).Data.Select(FromXml<T>).ToArray();

    public virtual T[] GetFilteredData<T>(string filter, params string[] includes) where T : class, new() => GetFilteredData<T>(filter, null, includes);

    public virtual T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) where T : class, new() =>
        Call(c => c.GetFilteredData(new GetFilteredDataRequest { Type = typeof(T).FullName, Filter = filter, Includes = { includes }, UtcPointInTime = utcPointInTime is null ? null : ToTimestamp(utcPointInTime.Value) }))
            .FilteredData.Select(FromXml<T>).ToArray();

    public virtual T[] GetFilteredStubData<T>(string filter, params string[] additionalProperties) where T : class, new() =>
        Call(c => c.GetFilteredStubData(new GetFilteredStubDataRequest { Type = typeof(T).FullName, Filter = filter, AdditionalProperties = { additionalProperties } }))
            .FilteredData.Select(FromXml<T>).ToArray();

    /// <summary>
    /// The stored items that the stubs identify, read with a filter on the stubs' key properties.
    /// </summary>
    public virtual T[] LoadFromStubs<T>(T[] stubs, params string[] includes) where T : class, new()
    {
        var keys = typeof(T).GetProperties().Where(p => p.IsDefined(typeof(KeyAttribute), true)).ToArray();
        var filter = CriteriaOperator.Or(stubs.Select(stub => CriteriaOperator.And(keys.Select(key => (CriteriaOperator)new BinaryOperator(key.Name, key.GetValue(stub))))));
        return stubs.Length == 0 ? [] : GetFilteredData<T>(filter?.ToString(), includes);
    }

    public virtual bool SaveData<T>(IEnumerable<T> items) where T : IEntity => Save(items.Cast<IEntity>(), false);

    public virtual bool DeleteData<T>(IEnumerable<T> items) where T : IEntity, new() => Save(items.Cast<IEntity>(), true);

    bool Save(IEnumerable<IEntity> items, bool delete, [CallerMemberName] string method = "") =>
        items.GroupBy(item => item.GetType()).ToArray()
            .All(group => Call(c => c.SaveData(new SaveDataRequest { Type = group.Key.FullName, Xml = { group.Select(ToXml) }, Delete = delete }), method).Result);

    public bool ChangePassword(string encryptedString) => Call(c => c.ChangePassword(new ChangePasswordRequest { EncryptedString = encryptedString })).Result;

    public bool Maintenance(eMaintenance type) => Call(c => c.Maintenance(new MaintenanceRequest { Type = (MaintenanceEnum)type })).Result;

    public bool SetPortfolioHierarchy(string partyId, MELVIFENPortfolio[] inputs) =>
        Call(c => c.SetPortfolioHierarchy(new SetPortfolioHierarchyRequest { PartyId = partyId, Inputs = { inputs.Select(p => p.ToPortfolio()) } })).Result;

    public bool SendTask(MELVIFENTask task) => Call(c => c.SendTask(new SendTaskRequest { Task = task.ToTask0() })).Result;

    /// <summary>
    /// Null when no task waits.
    /// </summary>
    public MELVIFENTask GetTaskToCompute() => Call(c => c.GetTaskToCompute(new GetTaskToComputeRequest())).Task?.ToMELVIFENTask();

    public bool NotifyTaskCompleted(int id) => Call(c => c.NotifyTaskCompleted(new NotifyTaskCompletedRequest { Id = id })).Result;

    /// <summary>
    /// The users (the active ones only, when asked) and the time of their last call.
    /// </summary>
    public Dictionary<string, DateTime> GetUsers(bool activeOnly) =>
        Call(c => c.GetUsers(new GetUsersRequest { ActiveOnly = activeOnly })).Users.ToDictionary(u => u.Key, u => u.Value.ToDateTime());

    /// <summary>
    /// The server's address, as http://host:port.
    /// </summary>
    public string GetAddress() => _address;

    public string GetApiKey() => Call(c => c.GetApiKey(new GetApiKeyRequest())).Key;

    public string GetMinimalVersion() => Call(c => c.GetMinimalVersion(new GetMinimalVersionRequest())).Version;

    public string GetVersion() => Call(c => c.GetVersion(new GetVersionRequest())).Version;

    /// <summary>
    /// Tells the server, then closes the channel: no call can follow.
    /// </summary>
    public bool CloseConnection()
    {
        var result = Call(c => c.CloseConnection(new CloseConnectionRequest())).Result;
        _channel.Dispose();
        return result;
    }

    public void Dispose()
    {
        _channel.Dispose();
        GC.SuppressFinalize(this);
    }
}
