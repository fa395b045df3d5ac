using System.ComponentModel.DataAnnotations;

namespace MELVIFEN.Data;

/// <summary>
/// One permission of a role on an entry of a given type.
/// </summary>
public class MELVIFENRole : IEntity
{
    [Key]
    public string Role { get; set; } = string.Empty;

    [Key]
    public string Type { get; set; } = string.Empty;

    [Key]
    public string Value { get; set; } = string.Empty;

    public string Permission { get; set; } = string.Empty;
}
