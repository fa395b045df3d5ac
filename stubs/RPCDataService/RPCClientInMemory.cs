// Stand-in for the client of the remote data service (gRPC) backed by memory, whose server is missing here: data
// calls go to its in-memory store, and what only the server does (market data, deals...) refuses with
// err_not_connected, as RPCClient does; so allowMarketDataFromBase, which lets market data come from the server, has
// nothing to allow.
namespace MELVIFEN;

[NotImmutable]
public class RPCClientInMemory : RPCClient
{
    public RPCClientInMemory(bool allowMarketDataFromBase)
    {
        InMemory = new InMemoryDataService();
    }

    public RPCClientInMemory(string userName, string password, bool allowMarketDataFromBase) : base(userName, password)
    {
        InMemory = new InMemoryDataService(userName, password);
    }

    public override InMemoryDataService InMemory { get; }
    public override MELVIFENUser User => InMemory.User;
    public override MELVIFENUser LoadUser() => InMemory.LoadUser();
    public override void SaveUserDefaults(string userDefaults) => InMemory.SaveUserDefaults(userDefaults);
    public override T[] GetAllData<T>(params string[] includes) => InMemory.GetAllData<T>(includes);
    public override T[] GetFilteredData<T>(string filter, params string[] includes) => InMemory.GetFilteredData<T>(filter, includes);
    public override T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) => InMemory.GetFilteredData<T>(filter, utcPointInTime, includes);
    public override T[] GetFilteredStubData<T>(string filter, params string[] additionalProperties) => InMemory.GetFilteredStubData<T>(filter, additionalProperties);
    public override T[] LoadFromStubs<T>(T[] stubs, params string[] includes) => InMemory.LoadFromStubs(stubs, includes);
    public override bool SaveData<T>(IEnumerable<T> items) => InMemory.SaveData(items);
    public override bool DeleteData<T>(IEnumerable<T> items) => InMemory.DeleteData(items);

}
