namespace MELVIFEN.Data;

/// <summary>
/// Marks a class as a row of a database table: the data service loads and saves it, and the
/// reflective serializers and script writers treat its settable, non-navigation properties as
/// columns.
/// </summary>
public interface IEntity
{
}
