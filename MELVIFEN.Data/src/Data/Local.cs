namespace MELVIFEN.Data;

/// <summary>
/// The local database: entity types whose name starts with this class's name (LocalTable,
/// LocalMarketData) are tables of the local SQLite database rather than of the SQL Server
/// database, and their table name is the rest of the type name.
/// </summary>
public static class Local
{
}
