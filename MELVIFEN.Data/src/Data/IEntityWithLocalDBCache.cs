namespace MELVIFEN.Data;

/// <summary>
/// A table entity whose rows are also kept in the local database cache.
/// </summary>
public interface IEntityWithLocalDBCache : IEntity
{
}
