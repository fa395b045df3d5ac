/*
 * Wraps one backend, chosen once in the constructor from the eDataSource value, and forwards
 * nearly every data, deal, market data and user call to it. Some operations exist only on the
 * remote RPCClient, so they test the backend's runtime type. On other backends they either return
 * a harmless default (true, an empty result, "local", the local version) or throw
 * NotSupportedException. Overloads that take a CriteriaOperator turn it into its string form and
 * feed the string overloads, and single-item helpers take the first element of the array result.
 * The IDataProvider region builds name lookups on those filter calls and throws
 * InconsistentUserInputException when nothing matches.
 */
using MELVIFEN.Data;
using DevExpress.Data.Filtering;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Web;

namespace MELVIFEN
{
    [NotImmutable]
    public class DataService : IDisposable, IDataProvider
    {
        /// <summary>
        /// Fixed for the object's lifetime; many members below branch on whether it is an
        /// RPCClient, so the kind picked in the constructor decides which operations work.
        /// </summary>
        readonly IDataService _service;

        /// <summary>
        /// Holds the value passed to the constructor as given, even when that value fell through to
        /// the dummy backend.
        /// </summary>
        public eDataSource DataSource { get; }
        /// <summary>
        /// Both superset properties start at "MELVIFEN" and stay settable by callers.
        /// </summary>
        public string DefaultSuperSet { get; set; } = "MELVIFEN";
        public FrozenOrderedSet<string> SuperSets { get; set; } = FrozenOrderedSet.Create("MELVIFEN");

        /// <summary>
        /// Source selects the backend: DataBase or WebAPI gives a remote client, Local an in-memory store,
        /// both flags combined a remote client backed by memory, and any other value a dummy
        /// service.
        /// </summary>
        public DataService(eDataSource source = eDataSource.DataBase, bool autoRefreshMarketData = false, bool allowMarketDataFromBase = true)
        {
            // Each test compares the whole value, so the combined DataBase | Local flag misses the
            // first two branches and only the third catches it. Any value matching none of the
            // three gets the dummy service.
            DataSource = source;
            if (source is eDataSource.DataBase or eDataSource.WebAPI)
            {
                _service = new RPCClient();
            }
            else if (source == eDataSource.Local)
            {
                _service = new InMemoryDataService { AutoRefreshMarketData = autoRefreshMarketData };
            }
            else if (source == (eDataSource.DataBase | eDataSource.Local))
            {
                _service = new RPCClientInMemory(allowMarketDataFromBase);
            }
            else _service = new DummyDataService();
        }

        /// <summary>
        /// Makes the same choice of backend as the constructor above, but hands the credentials to
        /// every backend except the dummy.
        /// </summary>
        public DataService(string userName, string password, eDataSource source = eDataSource.DataBase, bool autoRefreshMarketData = false, bool allowMarketDataFromBase = true)
        {
            DataSource = source;
            if (source is eDataSource.DataBase or eDataSource.WebAPI)
            {
                _service = new RPCClient(userName, password);
            }
            else if (source == eDataSource.Local)
            {
                _service = new InMemoryDataService(userName, password) { AutoRefreshMarketData = autoRefreshMarketData };
            }
            else if (source == (eDataSource.DataBase | eDataSource.Local))
            {
                _service = new RPCClientInMemory(userName, password, allowMarketDataFromBase);
            }
            else _service = new DummyDataService();
        }

        public MELVIFENUser User
        {
            // Read from the backend on each access rather than cached here.
            get { return _service.User; }
        }

        public bool HasSeveralSuperSets { get; set; }

        public MELVIFENUser LoadUser() => _service.LoadUser();
        public void SaveUserDefaults(string userDefaults) => _service.SaveUserDefaults(userDefaults);
        /// <summary>
        /// On a non-remote backend this returns true without doing anything; Maintenance and
        /// CloseConnection below follow the same pattern.
        /// </summary>
        public bool ChangePassword(string encryptedString) => _service is not RPCClient client || client.ChangePassword(encryptedString);
        public string[] GetMarketDataNodes(string superSet, string set, string type, string name) => _service.GetMarketDataNodes(superSet, set, type, name);
        public bool Maintenance(eMaintenance type) => _service is not RPCClient client || client.Maintenance(type);
        public bool CloseConnection() => _service is not RPCClient client || client.CloseConnection();
        /// <summary>
        /// Non-remote backends yield an empty dictionary rather than an error.
        /// </summary>
        public Dictionary<string, DateTime> GetUsers(bool activeOnly) => _service is RPCClient client ? client.GetUsers(activeOnly) : [];
        /// <summary>
        /// Turns the old arguments into a MarketId and parses the type text with
        /// Enum&lt;eMarketDataType&gt;.Parse before forwarding.
        /// </summary>
        [Obsolete("From 25.0, use method with MarketId and MarketDataId parameters")]
        public MELVIFENMarketData QueryMarketData(MELVIFENMarketDataSet set, DateTime date, string type, string name, eMarketDataInheritance inheritance) => _service.QueryMarketData(new MarketId(set, date), new MarketDataId(Enum<eMarketDataType>.Parse(type), name), inheritance);
        public MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance) => _service.QueryMarketData(mid, id, inheritance);

        /// <summary>
        /// ToArray parses every key with MarketDataId.Parse before the backend is called, so a bad
        /// key fails here and no request is sent.
        /// </summary>
        [Obsolete("From 25.0, use method with MarketId and MarketDataId[] parameters")]
        public MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, string[] keys, eMarketDataInheritance inheritance) => _service.QueryMultiMarketData(set, date, keys.Select(MarketDataId.Parse).ToArray(), inheritance);
        /// <summary>
        /// The backend takes the set and the date separately, so the MarketId is split; mds is
        /// enumerated once by ToArray.
        /// </summary>
        public MELVIFENMarketData[] QueryMultiMarketData(MarketId mid, IEnumerable<MarketDataId> mds, eMarketDataInheritance inheritance) => _service.QueryMultiMarketData(mid.Set, mid.Date, mds.ToArray(), inheritance);

        /// <summary>
        /// A calendar name that TryParse cannot read becomes Calendar.NONE instead of throwing.
        /// </summary>
        [Obsolete("From 25.0, use method with Calendar and MarketDataId[] parameters")]
        public MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, string calendar, string[] keys, eMarketDataInheritance inheritance) => _service.QueryMultiMarketDataRange(set, firstDate, lastDate, MELVIFEN.Calendar.TryParse(calendar) ?? MELVIFEN.Calendar.NONE, keys.Select(MarketDataId.Parse).ToArray(), inheritance);
        public MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, IEnumerable<MarketDataId> mds, eMarketDataInheritance inheritance) => _service.QueryMultiMarketDataRange(set, firstDate, lastDate, calendar, mds.ToArray(), inheritance);

        public MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds) => _service.QueryMarketDataUpdates(superSet, mds);
        /// <summary>
        /// Keeps the old tuple shape by projecting each returned MarketDataId onto its Type and
        /// Name.
        /// </summary>
        [Obsolete("From 25.0, use method with MarketId parameter")]
        public (eMarketDataType Type, string Name)[] QueryMarketDataList(MELVIFENMarketDataSet set, DateTime date, string ccy, bool includeInheritedSets) => _service.QueryMarketDataList(new MarketId(set, date), ccy, includeInheritedSets).Select(id => (id.Type, id.Name)).ToArray();
        public MarketDataId[] QueryMarketDataList(MarketId mid, string ccy, bool includeInheritedSets) => _service.QueryMarketDataList(mid, ccy, includeInheritedSets);
        public MELVIFENFixing[] QueryLastFixings() => _service.QueryLastFixings();
        public MELVIFENDeal SaveDeal(MELVIFENDeal deal) => _service.SaveDeal(deal);
        public bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo) => _service.RevertToVersion(dealIdSet, dealId, versionToRevertTo);
        public int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive) => _service.SaveNewDeals(newDeals, isLive);
        public MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId = null, int? version = null, DateTime? date = null) => _service.LoadDeal(dealIdSet, dealId, alternateId, version, date);
        public bool DeleteDeal(string dealIdSet, int dealId, int version) => _service.DeleteDeal(dealIdSet, dealId, version);
        public MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities) => _service.LoadPortfolioContent(loadDate, loadUntil, filter, groupSecurities);
        public MELVIFENDeal[] RefreshPortfolioContent(string filter) => _service.RefreshPortfolioContent(filter);
        public string GetRating(string ratingID, DateTime date) => _service.GetRating(ratingID, date);
        /// <summary>
        /// Unlike the remote-only members that default, these four throw NotSupportedException on
        /// any backend other than RPCClient.
        /// </summary>
        public bool SetPortfolioHierarchy(string partyId, MELVIFENPortfolio[] inputs) => _service is RPCClient client ? client.SetPortfolioHierarchy(partyId, inputs) : throw new NotSupportedException();
        public bool SendTask(MELVIFENTask task) => _service is RPCClient client ? client.SendTask(task) : throw new NotSupportedException();
        public MELVIFENTask GetTaskToCompute() => _service is RPCClient client ? client.GetTaskToCompute() : throw new NotSupportedException();
        public bool NotifyTaskCompleted(int id) => _service is RPCClient client ? client.NotifyTaskCompleted(id) : throw new NotSupportedException();

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T[] GetAllData<T>(params string[] includes) where T : class, new() => _service.GetAllData<T>(includes);

        /// <summary>
        /// A null CriteriaOperator becomes a null filter string through ?., and the string overload
        /// passes it on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T[] GetFilteredData<T>(CriteriaOperator filter, params string[] includes) where T : class, new() => GetFilteredData<T>(filter?.ToString(), includes);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T[] GetFilteredData<T>(string filter, params string[] includes) where T : class, new() => _service.GetFilteredData<T>(filter, includes);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T[] GetFilteredData<T>(CriteriaOperator filter, DateTime? utcPointInTime, params string[] includes) where T : class, new() => GetFilteredData<T>(filter?.ToString(), utcPointInTime, includes);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) where T : class, new() => _service.GetFilteredData<T>(filter, utcPointInTime, includes);

        /// <summary>
        /// Returns null when nothing matches and the first element when several do; the order
        /// depends on what the backend returns.
        /// </summary>
        public T TryGetOneData<T>(CriteriaOperator filter, params string[] includes) where T : class, new() => GetFilteredData<T>(filter, includes).FirstOrDefault();

        /// <summary>
        /// Throws with "Could not find item" through FirstOrException when the filter matches
        /// nothing.
        /// </summary>
        public T GetOneData<T>(string filter, params string[] includes) where T : class, new() => GetFilteredData<T>(filter, includes).FirstOrException("Could not find item");

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T[] GetFilteredStubData<T>(CriteriaOperator filter, params string[] additionalProperties) where T : class, new() => _service.GetFilteredStubData<T>(filter?.ToString(), additionalProperties);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T[] LoadFromStubs<T>(T[] stubs, params string[] includes) where T : class, new() => _service.LoadFromStubs(stubs, includes);
        /// <summary>
        /// Wraps the stub in a one-element array and returns null if the backend gives nothing
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public T TryLoadFromStub<T>(T stub, params string[] includes) where T : class, new() => LoadFromStubs([stub], includes).FirstOrDefault();
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SaveData<T>(IEnumerable<T> items) where T : IEntity => _service.SaveData<T>(items);

        /// <summary>
        /// Wraps the single item in an array and uses the same SaveData path as the batch call.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SaveOneData<T>(T item) where T : IEntity => _service.SaveData<T>(new[] { item });

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool DeleteData<T>(IEnumerable<T> items) where T : IEntity, new() => _service.DeleteData<T>(items);

        /// <summary>
        /// Every backend other than RPCClient reports the fixed text "local".
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public string GetAddress() => _service is not RPCClient client ? "local" : client.GetAddress();

        public MELVIFENXmlFile LoadXmlFile(string name, eXmlFileType type, int folderId)
        {
            // The stub carries only Name, Type and FolderId and is handed to TryLoadFromStub, so
            // the result is null when nothing comes back.
            var cond = new MELVIFENXmlFile() { Name = name, Type = type, FolderId = folderId };
            return TryLoadFromStub(cond);
        }

        public MELVIFENXmlFile[] LoadXmlFileList(eXmlFileType type, int folderId)
        {
            // Type is compared by its enum name as text. The two extra properties ask the stub
            // query to return the modification date and author as well.
            CriteriaOperator cond = CriteriaOperator.And(new BinaryOperator("Type", type.ToString()), new BinaryOperator("FolderId", folderId));
            return GetFilteredStubData<MELVIFENXmlFile>(cond, "Date_Modified", "Saved_By");
        }

        /// <summary>
        /// Asks for the Children and Parent relations so each returned portfolio comes with its
        /// links.
        /// </summary>
        public MELVIFENPortfolio[] GetPortfolioHierarchy(string partyId) => GetFilteredData<MELVIFENPortfolio>(new BinaryOperator("PartyId", partyId), "Children", "Parent");

        /// <summary>
        /// Non-remote backends give an empty key.
        /// </summary>
        public string GetApiKey() => _service is not RPCClient client ? string.Empty : client.GetApiKey();

        /// <summary>
        /// Without a server, both version methods report the local PricerVersion.Current, so the
        /// minimal version and the current version are always equal there.
        /// </summary>
        public string GetMinimalVersion() => _service is not RPCClient client ? PricerVersion.Current.ToServerString() : client.GetMinimalVersion();
        public string GetVersion() => _service is not RPCClient client ? PricerVersion.Current.ToServerString() : client.GetVersion();


        #region IDataProvider: the static data of the program, as the client reads it
        /// <summary>
        /// Always Client for this class, whatever backend is in use.
        /// </summary>
        public eDataProviderContext Context => eDataProviderContext.Client;
        public IGUI GUI => Env.GUI;

        /// <summary>
        /// The MELVIFENStaticData of that type and name, its text read as ToImmutableDataSet reads
        /// it (lines joined by '|', cells by ';'). Throws when the data holds no such item.
        /// </summary>
        public ImmutableDataSet GetStaticData(eStaticDataType type, string name) =>
            GetOneData<MELVIFENStaticData>(CriteriaOperator.And(new BinaryOperator("Type", type.ToString()), new BinaryOperator("Name", name)).ToString()).Data.ToImmutableDataSet();

        /// <summary>
        /// The interface returns IEnumerable, so these explicit implementations pass the arrays
        /// from the public methods through unchanged.
        /// </summary>
        IEnumerable<T> IDataProvider.GetFilteredData<T>(string filter, params string[] includes) => GetFilteredData<T>(filter, includes);
        IEnumerable<MELVIFENPortfolio> IDataProvider.GetPortfolioHierarchy(string partyId) => GetPortfolioHierarchy(partyId);

        /// <summary>
        /// Throws InconsistentUserInputException naming the bond, while TryGetBond returns null.
        /// Both load the BondType relation.
        /// </summary>
        public MELVIFENBond GetBond(string name) => TryGetBond(name) ?? throw new InconsistentUserInputException($"Unknown bond {name}");
        public MELVIFENBond TryGetBond(string name) => TryGetOneData<MELVIFENBond>(new BinaryOperator("Name", name), "BondType");
        public MELVIFENBondFutureType GetBondFutureType(string name) => GetOne<MELVIFENBondFutureType>("Name", name);
        public MELVIFENBondType GetBondType(string name) => GetOne<MELVIFENBondType>("Name", name);
        /// <summary>
        /// The name is the one the index type writes: index, series and version ("ITRAXX:S40:V1").
        /// </summary>
        public CRZCDSIndexType GetCDSIndexType(string name) =>
            GetAllData<CRZCDSIndexType>().FirstOrDefault(t => t.ToString() == name) ?? throw new InconsistentUserInputException($"Unknown CDS index {name}");
        public MELVIFENCounterparty GetCounterparty(string name) => GetOne<MELVIFENCounterparty>("ID", name);
        public MELVIFENTradingVenue GetTradingVenue(string name) => GetOne<MELVIFENTradingVenue>("MIC", name);
        public CRZCSA GetCSA(string name) => GetOne<CRZCSA>("Id", name);
        public MELVIFENErisSwapFuture GetErisSwapFutureFromShortName(string name) => GetOne<MELVIFENErisSwapFuture>("ShortName", name);
        /// <summary>
        /// The set column is named "Set_". A missing pair such as superset "A", set "B" throws
        /// "Unknown market data set A:B".
        /// </summary>
        public MELVIFENMarketDataSet GetSet(string superset, string set) =>
            TryGetOneData<MELVIFENMarketDataSet>(CriteriaOperator.And(new BinaryOperator("SuperSet", superset), new BinaryOperator("Set_", set))) ?? throw new InconsistentUserInputException($"Unknown market data set {superset}:{set}");
        public MELVIFENShortFutureType GetShortFutureType(string name) => GetOne<MELVIFENShortFutureType>("Name", name);

        /// <summary>
        /// Builds an equality filter on one column and names the type in the error. For example,
        /// GetCounterparty("X") with no match throws "Unknown MELVIFENCounterparty X".
        /// </summary>
        T GetOne<T>(string key, string name) where T : class, new() =>
            TryGetOneData<T>(new BinaryOperator(key, name)) ?? throw new InconsistentUserInputException($"Unknown {typeof(T).Name} {name}");
        #endregion

        public void Dispose()
        {
            // The backend is disposed only if it implements IDisposable; any other backend is left
            // as it is.
            if (_service is IDisposable disposable)
                disposable.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// For a non-remote backend each access builds a new empty dictionary, so anything written
        /// into it is lost.
        /// </summary>
        public ConcurrentDictionary<string, int> NbCallsPerMethod => _service is RPCClient client ? client.NbCallsPerMethod : [];
        /// <summary>
        /// When the backend exposes no in-memory store, InMemory is null and callers get an empty
        /// collection instead.
        /// </summary>
        internal ICollection<T> GetCollection<T>() => _service.InMemory?.GetCollection<T>() ?? [];
        /// <summary>
        /// May be null, depending on which backend the constructor chose.
        /// </summary>
        public InMemoryDataService InMemory => _service.InMemory;
    }
}
