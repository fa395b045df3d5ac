using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A floating license that users share.
/// </summary>
public class MELVIFENFloatingLicense : IEntity
{
    [Key]
    public string Id { get; set; } = string.Empty;

    [JsonIgnore]
    public virtual ICollection<MELVIFENUser> Users { get; set; } = new HashSet<MELVIFENUser>();
}
