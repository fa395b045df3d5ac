// Stand-in for the remote data service's server: the DataServices calls that RPCClient makes, answered from the
// project's InMemoryDataService. Entities travel as the XML of their own serialization, one text per entity.
using MELVIFEN.Data;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using MELVIFEN.RPCDataService;

namespace MELVIFEN.DataServer;

public class DataServerService(InMemoryDataService store, Authentication authentication, IConfiguration configuration) : DataServices.DataServicesBase
{
    static MELVIFENUser Caller(ServerCallContext context) => (MELVIFENUser)context.UserState["user"];

    /// <summary>
    /// The store as the caller sees it: the deals saved through it are saved by the caller.
    /// </summary>
    InMemoryDataService CallersStore(ServerCallContext context) => new(store, Caller(context).UserId);

    static string ToXml(object entity) => ((IEntity)entity).Serialize(eSerialization.XML);

    static Timestamp ToTimestamp(DateTime date) => Date.ToUtcTime(date).ToTimestamp();

    static MarketDataId[] Ids(IEnumerable<string> keys) => keys.Select(MarketDataId.Parse).ToArray();

    /// <summary>
    /// Calls the store's generic method of that name and number of parameters for the type named; its exception is
    /// passed on as it is thrown.
    /// </summary>
    object[] Generic(string method, string typeName, params object[] args) =>
        ((Array)typeof(InMemoryDataService).GetMethods().Single(m => m.Name == method && m.GetParameters().Length == args.Length)
            .MakeGenericMethod(SerializableExtensions.GetType(typeName)).Invoke(store, System.Reflection.BindingFlags.DoNotWrapExceptions, null, args, null)!).Cast<object>().ToArray();

    public override Task<LoadUserReply> LoadUser(LoadUserRequest request, ServerCallContext context) =>
        Task.FromResult(new LoadUserReply { User = Caller(context).ToUser() });

    public override Task<SaveUserDefaultsReply> SaveUserDefaults(SaveUserDefaultsRequest request, ServerCallContext context)
    {
        var user = Caller(context);
        user.Defaults = request.UserDefaults;
        return Task.FromResult(new SaveUserDefaultsReply { Result = store.SaveData([user]) });
    }

    /// <summary>
    /// The store keeps the caller's password as it is sent.
    /// </summary>
    public override Task<ChangePasswordReply> ChangePassword(ChangePasswordRequest request, ServerCallContext context)
    {
        var user = Caller(context);
        user.Password = request.EncryptedString;
        return Task.FromResult(new ChangePasswordReply { Result = store.SaveData([user]) });
    }

    public override Task<GetMinimalVersionReply> GetMinimalVersion(GetMinimalVersionRequest request, ServerCallContext context) =>
        Task.FromResult(new GetMinimalVersionReply { Version = configuration["MinimalVersion"] ?? PricerVersion.Current.ToServerString() });

    public override Task<GetVersionReply> GetVersion(GetVersionRequest request, ServerCallContext context) =>
        Task.FromResult(new GetVersionReply { Version = PricerVersion.Current.ToServerString() });

    public override Task<GetApiKeyReply> GetApiKey(GetApiKeyRequest request, ServerCallContext context) =>
        Task.FromResult(new GetApiKeyReply { Key = configuration["ApiKey"] ?? string.Empty });

    /// <summary>
    /// The store is in memory: there are no dead records to delete nor validities to update.
    /// </summary>
    public override Task<MaintenanceReply> Maintenance(MaintenanceRequest request, ServerCallContext context) =>
        Task.FromResult(new MaintenanceReply { Result = true });

    public override Task<CloseConnectionReply> CloseConnection(CloseConnectionRequest request, ServerCallContext context) =>
        Task.FromResult(new CloseConnectionReply { Result = authentication.LastCalls.TryRemove(Caller(context).UserId, out _) });

    /// <summary>
    /// The connected users (active ones only, when asked) and the time of their last call.
    /// </summary>
    public override Task<GetUsersReply> GetUsers(GetUsersRequest request, ServerCallContext context)
    {
        var users = store.GetAllData<MELVIFENUser>().Where(u => !request.ActiveOnly || u.IsActive != false).Select(u => u.UserId).ToHashSet();
        return Task.FromResult(new GetUsersReply { Users = { authentication.LastCalls.Where(c => users.Contains(c.Key)).ToDictionary(c => c.Key, c => c.Value.ToTimestamp()) } });
    }

    public override Task<GetFilteredDataReply> GetFilteredData(GetFilteredDataRequest request, ServerCallContext context) =>
        Task.FromResult(new GetFilteredDataReply { FilteredData = { Generic(nameof(InMemoryDataService.GetFilteredData), request.Type, request.Filter, request.UtcPointInTime?.ToDateTime(), request.Includes.ToArray()).Select(ToXml) } });

    public override Task<GetFilteredStubDataReply> GetFilteredStubData(GetFilteredStubDataRequest request, ServerCallContext context) =>
        Task.FromResult(new GetFilteredStubDataReply { FilteredData = { Generic(nameof(InMemoryDataService.GetFilteredStubData), request.Type, request.Filter, request.AdditionalProperties.ToArray()).Select(ToXml) } });

    public override Task<GetAllDataReply> GetAllData(GetAllDataRequest request, ServerCallContext context) =>
        Task.FromResult(new GetAllDataReply { Data = { Generic(nameof(InMemoryDataService.GetAllData), request.Type, new object[] { Array.Empty<string>() }).Select(ToXml) } });

    public override Task<SaveDataReply> SaveData(SaveDataRequest request, ServerCallContext context)
    {
        var type = SerializableExtensions.GetType(request.Type);
        var items = Array.CreateInstance(type, request.Xml.Count);
        for (int i = 0; i < items.Length; i++)
            items.SetValue(request.Xml[i].Deserialize(type), i);
        var method = typeof(InMemoryDataService).GetMethod(request.Delete ? nameof(InMemoryDataService.DeleteData) : nameof(InMemoryDataService.SaveData))!;
        return Task.FromResult(new SaveDataReply { Result = (bool)method.MakeGenericMethod(type).Invoke(store, [items])! });
    }

    public override Task<GetMarketDataNodesReply> GetMarketDataNodes(GetMarketDataNodesRequest request, ServerCallContext context) =>
        Task.FromResult(new GetMarketDataNodesReply { DataNodes = { store.GetMarketDataNodes(request.SuperSet, request.Set, request.Type, request.Name) } });

    public override Task<QueryMarketDataReply> QueryMarketDataV2(QueryMarketDataRequestV2 request, ServerCallContext context) =>
        Task.FromResult(new QueryMarketDataReply
        {
            MarketData = store.QueryMarketData(new MarketId(request.Set.ToMELVIFENMarketDataSet(), request.Date.ToDateTime()), new MarketDataId(Enum<eMarketDataType>.Parse(request.Type), request.Name), (eMarketDataInheritance)request.Inheritance)?.ToMarketData()
        });

    public override Task<QueryMultiMarketDataReply> QueryMultiMarketDataV2(QueryMultiMarketDataRequestV2 request, ServerCallContext context) =>
        Task.FromResult(new QueryMultiMarketDataReply
        {
            MarketData = { store.QueryMultiMarketData(request.Set.ToMELVIFENMarketDataSet(), request.Date.ToDateTime(), Ids(request.Keys), (eMarketDataInheritance)request.Inheritance).Select(md => md.ToMarketData()) }
        });

    public override Task<QueryMultiMarketDataRangeReply> QueryMultiMarketDataRangeV2(QueryMultiMarketDataRangeRequestV2 request, ServerCallContext context) =>
        Task.FromResult(new QueryMultiMarketDataRangeReply
        {
            MarketData = { store.QueryMultiMarketDataRange(request.Set.ToMELVIFENMarketDataSet(), request.FirstDate.ToDateTime(), request.LastDate.ToDateTime(), Calendar.TryParse(request.Calendar) ?? Calendar.NONE, Ids(request.Keys), (eMarketDataInheritance)request.Inheritance).Select(md => md.ToMarketData()) }
        });

    public override Task<QueryMarketDataUpdatesV2Reply> QueryMarketDataUpdatesV2(QueryMarketDataUpdatesV2Request request, ServerCallContext context) =>
        Task.FromResult(new QueryMarketDataUpdatesV2Reply { MarketData = { store.QueryMarketDataUpdates(request.SuperSet, Ids(request.Keys)).Select(md => md.ToMarketData()) } });

    public override Task<QueryMarketDataListV3Reply> QueryMarketDataListV3(QueryMarketDataListV3Request request, ServerCallContext context) =>
        Task.FromResult(new QueryMarketDataListV3Reply
        {
            MarketData = { store.QueryMarketDataList(new MarketId(request.Set.ToMELVIFENMarketDataSet(), request.Date.ToDateTime()), request.Filter, request.IncludeInheritedSets).Select(id => new TypeName0 { Type = id.Type.ToString(), Name = id.Name }) }
        });

    public override Task<QueryLastFixingsReply> QueryLastFixings(QueryLastFixingsRequest request, ServerCallContext context) =>
        Task.FromResult(new QueryLastFixingsReply { LastFixings = { store.QueryLastFixings().Select(f => f.ToFixing()) } });

    public override Task<SaveDealV3Reply> SaveDealV3(SaveDealV3Request request, ServerCallContext context) =>
        Task.FromResult(new SaveDealV3Reply { Deal = ToXml(CallersStore(context).SaveDeal(request.Deal.Deserialize<MELVIFENDeal>())) });

    public override Task<BoolReply> RevertToVersionV2(RevertToVersionV2Request request, ServerCallContext context) =>
        Task.FromResult(new BoolReply { Result = CallersStore(context).RevertToVersion(request.DealIdSet, request.DealId, request.VersionToRevertTo) });

    public override Task<SaveNewDealsV2Reply> SaveNewDealsV2(SaveNewDealsV2Request request, ServerCallContext context) =>
        Task.FromResult(new SaveNewDealsV2Reply { DealIds = { CallersStore(context).SaveNewDeals(request.NewDeals.Select(xml => xml.Deserialize<MELVIFENDeal>()).ToArray(), request.IsLive) } });

    /// <summary>
    /// The empty text when there is no such deal.
    /// </summary>
    public override Task<LoadDealV2Reply> LoadDealV2(LoadDealV2Request request, ServerCallContext context) =>
        Task.FromResult(new LoadDealV2Reply { Deal = store.LoadDeal(request.DealIdSet, request.DealId, request.AlternateId, request.Version, request.Date?.ToDateTime().ToLocalTime()) is { } deal ? ToXml(deal) : string.Empty });

    public override Task<DeleteDealV2Reply> DeleteDealV2(DeleteDealV2Request request, ServerCallContext context) =>
        Task.FromResult(new DeleteDealV2Reply { Result = store.DeleteDeal(request.DealIdSet, request.DealId, request.Version) });

    public override Task<DealsReply> LoadPortfolioContentV2(LoadPortfolioContentRequest request, ServerCallContext context) =>
        Task.FromResult(new DealsReply { Deal = { store.LoadPortfolioContent(request.LoadDate.ToDateTime().ToLocalTime(), request.LoadUntil.ToDateTime().ToLocalTime(), request.Filter, request.GroupSecurities).Select(ToXml) } });

    public override Task<DealsReply> RefreshPortfolioContentV2(RefreshPortfolioContentRequest request, ServerCallContext context) =>
        Task.FromResult(new DealsReply { Deal = { store.RefreshPortfolioContent(request.Filter).Select(ToXml) } });

    public override Task<GetRatingReply> GetRating(GetRatingRequest request, ServerCallContext context) =>
        Task.FromResult(new GetRatingReply { Rating = store.GetRating(request.RatingId, request.Date.ToDateTime()) ?? string.Empty });

    /// <summary>
    /// The portfolios given replace those of the party.
    /// </summary>
    public override Task<SetPortfolioHierarchyReply> SetPortfolioHierarchy(SetPortfolioHierarchyRequest request, ServerCallContext context)
    {
        store.DeleteData(store.GetAllData<MELVIFENPortfolio>().Where(p => p.PartyId == request.PartyId).ToArray());
        return Task.FromResult(new SetPortfolioHierarchyReply { Result = store.SaveData(request.Inputs.Select(p => p.ToMELVIFENPortfolio())) });
    }

    /// <summary>
    /// Stores the task under the next id, submitted now by the caller.
    /// </summary>
    public override Task<SendTaskReply> SendTask(SendTaskRequest request, ServerCallContext context)
    {
        lock (store.GetCollection<MELVIFENTask>())
        {
            var task = request.Task.ToMELVIFENTask();
            task.Id = store.GetAllData<MELVIFENTask>().Select(t => t.Id).DefaultIfEmpty().Max() + 1;
            task.SubmittedBy = Caller(context).UserId;
            task.SubmissionTime = DateTime.Now;
            return Task.FromResult(new SendTaskReply { Result = store.SaveData([task]) });
        }
    }

    /// <summary>
    /// The first task that nobody computes, by priority then submission time, now computed by the
    /// caller; none when all are taken.
    /// </summary>
    public override Task<GetTaskToComputeReply> GetTaskToCompute(GetTaskToComputeRequest request, ServerCallContext context)
    {
        lock (store.GetCollection<MELVIFENTask>())
        {
            var task = store.GetAllData<MELVIFENTask>().Where(t => string.IsNullOrEmpty(t.ComputedBy)).OrderBy(t => t.Priority).ThenBy(t => t.SubmissionTime).FirstOrDefault();
            if (task is not null)
                task.ComputedBy = Caller(context).UserId;
            return Task.FromResult(new GetTaskToComputeReply { Task = task?.ToTask0() });
        }
    }

    public override Task<NotifyTaskCompletedReply> NotifyTaskCompleted(NotifyTaskCompletedRequest request, ServerCallContext context)
    {
        var task = store.GetAllData<MELVIFENTask>().FirstOrDefault(t => t.Id == request.Id);
        if (task is not null)
            task.CompletionTime = DateTime.Now;
        return Task.FromResult(new NotifyTaskCompletedReply { Result = task is not null });
    }
}
