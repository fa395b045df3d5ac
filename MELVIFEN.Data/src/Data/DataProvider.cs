namespace MELVIFEN.Data;

/// <summary>
/// The static gateway through which the data classes reach the data of the running program: it
/// hands each call on to Provider, the IDataProvider that the program registers at start.
/// </summary>
public static class DataProvider
{
    public static IDataProvider Provider { get; set; } = null!;

    public static IEnumerable<T> GetFilteredData<T>(string filter, params string[] includes) where T : class, new() =>
        Provider.GetFilteredData<T>(filter, includes);

    public static IEnumerable<MELVIFENPortfolio> GetPortfolioHierarchy(string partyId) => Provider.GetPortfolioHierarchy(partyId);

    public static ImmutableDataSet GetStaticData(eStaticDataType type, string name) => Provider.GetStaticData(type, name);
}
