namespace MELVIFEN.Data;

/// <summary>
/// A table of the local database (see <see cref="Local"/>), not one of the SQL Server database.
/// </summary>
public class LocalTable : IEntity
{
}
