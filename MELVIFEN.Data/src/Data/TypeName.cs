namespace MELVIFEN.Data;

/// <summary>
/// The type and name of a market data item, as the data service lists them.
/// </summary>
public class TypeName
{
    public string Type { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;
}
