namespace MELVIFEN.Data;

/// <summary>
/// The header of the entities' tables, an entity type of no table of its own.
/// </summary>
public class Header : IEntity
{
}
