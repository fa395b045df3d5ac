using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A message sent to a user.
/// </summary>
public class MELVIFENNotification : IEntity
{
    [Key]
    public int Id { get; set; }

    public string UserId { get; set; } = string.Empty;

    public DateTime TimeStamp { get; set; }

    public string Type { get; set; } = string.Empty;

    public string Message { get; set; } = string.Empty;

    [JsonIgnore]
    [ForeignKey(nameof(UserId))]
    public virtual MELVIFENUser? User { get; set; }
}
