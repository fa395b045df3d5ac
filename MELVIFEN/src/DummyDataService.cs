/*
 * Stands in for the data service when no connection exists. The User property returns a fresh user
 * with a fixed id, and every other member of IDataService throws InvalidOperationException with
 * the err_not_connected resource message. No state is kept, so calls may come in any order, and
 * each throwing member fails the same way whatever its arguments are, null or empty included.
 */
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN;

[NotImmutable]
internal class DummyDataService : IDataService
{
	/// <summary>
	/// Each read builds a new MELVIFENUser, so two reads never return the same instance and changes
	/// made to one are not seen through the property again.
	/// </summary>
	public MELVIFENUser User => new() { UserId = "Zwop" };
	/// <summary>
	/// InMemory is a property, so merely reading it throws, and code that probes it for an
	/// in-memory store needs a catch around the read.
	/// </summary>
	public InMemoryDataService InMemory => throw new InvalidOperationException(Resources.err_not_connected);
	/// <summary>
	/// Arguments are never examined, so a null items sequence gets the same not-connected exception
	/// rather than an ArgumentNullException.
	/// </summary>
	public bool DeleteData<T>(IEnumerable<T> items) where T : IEntity, new() => throw new InvalidOperationException(Resources.err_not_connected);
	/// <summary>
	/// A call with no include names still reaches the throw, because the params array is never
	/// read.
	/// </summary>
	public T[] GetAllData<T>(params string[] includes) where T : class, new() => throw new InvalidOperationException(Resources.err_not_connected);
	public T[] GetFilteredData<T>(string filter, params string[] includes) where T : class, new() => throw new InvalidOperationException(Resources.err_not_connected);
	public string[] GetMarketDataNodes(string superSet, string set, string type, string name) => throw new InvalidOperationException(Resources.err_not_connected);
	public string GetRating(string ratingID, DateTime date) => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities) => throw new InvalidOperationException(Resources.err_not_connected);
	/// <summary>
	/// LoadUser throws even though User returns a user, so code that calls LoadUser gets the
	/// exception here while User keeps working.
	/// </summary>
	public MELVIFENUser LoadUser() => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENFixing[] QueryLastFixings() => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance) => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds) => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENDeal[] RefreshPortfolioContent(string filter) => throw new InvalidOperationException(Resources.err_not_connected);
	public bool SaveData<T>(IEnumerable<T> items) where T : IEntity => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENDeal SaveDeal(MELVIFENDeal deal) => throw new InvalidOperationException(Resources.err_not_connected);
	public int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive) => throw new InvalidOperationException(Resources.err_not_connected);
	public void SaveUserDefaults(string userDefaults) => throw new InvalidOperationException(Resources.err_not_connected);
	public T[] GetFilteredStubData<T>(string filter, params string[] additionalProperties) where T : class, new() => throw new InvalidOperationException(Resources.err_not_connected);
	/// <summary>
	/// This overload differs from the earlier GetFilteredData only by the nullable point-in-time
	/// argument, and it throws whether that argument is null or set.
	/// </summary>
	public T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) where T : class, new() => throw new InvalidOperationException(Resources.err_not_connected);
	public bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo) => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId, int? version, DateTime? date) => throw new InvalidOperationException(Resources.err_not_connected);
	public bool DeleteDeal(string dealIdSet, int dealId, int version) => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, MarketDataId[] mds, eMarketDataInheritance inheritance) => throw new InvalidOperationException(Resources.err_not_connected);
	public MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, MarketDataId[] mds, eMarketDataInheritance inheritance) => throw new InvalidOperationException(Resources.err_not_connected);
	public MarketDataId[] QueryMarketDataList(MarketId mid, string ccyOrFilter, bool includeInheritedSets) => throw new InvalidOperationException(Resources.err_not_connected);
	/// <summary>
	/// Even an empty stubs array throws here instead of producing an empty result, so callers
	/// cannot treat empty input as a no-op.
	/// </summary>
	public T[] LoadFromStubs<T>(T[] stubs, params string[] includes) where T : class, new() => throw new InvalidOperationException(Resources.err_not_connected);
}
