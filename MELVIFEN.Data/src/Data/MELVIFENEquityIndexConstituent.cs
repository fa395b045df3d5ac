using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// The weight of a stock in an equity index from a date on; both are rows of Equities.
/// </summary>
[Microsoft.EntityFrameworkCore.Index(nameof(Index), Name = "IX_EquityIndexConstituents_Index")]
public class MELVIFENEquityIndexConstituent : IEntity
{
    [Key]
    public string Stock { get; set; } = string.Empty;

    [Key]
    public string Index { get; set; } = string.Empty;

    [Key]
    public DateTime Date { get; set; }

    public decimal Weight { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Stock))]
    public virtual MELVIFENEquity? EquityStock { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Index))]
    public virtual MELVIFENEquity? EquityIndex { get; set; }
}
