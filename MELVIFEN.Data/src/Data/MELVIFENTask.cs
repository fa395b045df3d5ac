using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A computation submitted by a user for a party's perimeter, described by Xml, and computed by
/// another user (a server).
/// </summary>
public class MELVIFENTask : IEntity
{
    [Key]
    public int Id { get; set; }

    public string Type { get; set; } = string.Empty;

    public string Xml { get; set; } = string.Empty;

    public string Perimeter { get; set; } = string.Empty;

    public string PartyId { get; set; } = string.Empty;

    public string SubmittedBy { get; set; } = string.Empty;

    public string ComputedBy { get; set; } = string.Empty;

    public string Status { get; set; } = string.Empty;

    public string Priority { get; set; } = string.Empty;

    public DateTime SubmissionTime { get; set; }

    public DateTime? CompletionTime { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(PartyId))]
    public virtual MELVIFENCounterparty? Party { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(SubmittedBy))]
    public virtual MELVIFENUser? SubmitUSer { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(ComputedBy))]
    public virtual MELVIFENUser? ComputeUser { get; set; }
}
