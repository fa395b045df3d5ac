using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// One connection of a user to the program: when, from which machine and with which version.
/// </summary>
public class MELVIFENLog : IEntity
{
    [Key]
    public int Id { get; set; }

    public DateTime Date { get; set; }

    public string UserId { get; set; } = string.Empty;

    public string? IP { get; set; }

    public string? MachineName { get; set; }

    public string? UserDomainName { get; set; }

    public string? UserName { get; set; }

    public string? Version { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(UserId))]
    public virtual MELVIFENUser? User { get; set; }
}
