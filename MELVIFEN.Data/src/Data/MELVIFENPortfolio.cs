using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A book or a node of a party's portfolio hierarchy; a portfolio without ParentName is a root.
/// </summary>
public class MELVIFENPortfolio : IEntity
{
    [Key]
    public string Name { get; set; } = string.Empty;

    [Key]
    public string PartyId { get; set; } = string.Empty;

    public string? ParentName { get; set; }

    public bool IsDesk { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(ParentName) + "," + nameof(PartyId))]
    public virtual MELVIFENPortfolio? Parent { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENPortfolio> Children { get; set; } = new HashSet<MELVIFENPortfolio>();

    [JsonIgnore]
    public virtual ICollection<MELVIFENRiskLimit> RiskLimits { get; set; } = new HashSet<MELVIFENRiskLimit>();

    public override string ToString() => Name;
}
