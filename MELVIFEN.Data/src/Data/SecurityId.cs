namespace MELVIFEN.Data;

/// <summary>
/// Identifies the security of a security trade by its name (a bond, an equity, a future...).
/// </summary>
public class SecurityId : MELVIFENSerializableBase
{
    public string Name { get; set; } = string.Empty;

    public override string ToString() => Name;
}
