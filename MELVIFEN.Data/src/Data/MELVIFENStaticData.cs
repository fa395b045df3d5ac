using System.ComponentModel.DataAnnotations;

namespace MELVIFEN.Data;

/// <summary>
/// A named block of static data of a type, stored as text.
/// </summary>
public class MELVIFENStaticData : IEntity
{
    [Key]
    public string Name { get; set; } = string.Empty;

    [Key]
    public string Type { get; set; } = string.Empty;

    public string Data { get; set; } = string.Empty;

    public DateTime Last_Update { get; set; }
}
