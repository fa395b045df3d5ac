using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A folder of stored XML files; folders nest through ParentId, and a root has none.
/// </summary>
public class MELVIFENFolder : IEntity
{
    [Key]
    public int FolderId { get; set; }

    public string Name { get; set; } = string.Empty;

    public int? ParentId { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(ParentId))]
    public virtual MELVIFENFolder? Parent { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENFolder> Children { get; set; } = new HashSet<MELVIFENFolder>();

    [JsonIgnore]
    public virtual ICollection<MELVIFENXmlFile> XmlFiles { get; set; } = new HashSet<MELVIFENXmlFile>();
}
