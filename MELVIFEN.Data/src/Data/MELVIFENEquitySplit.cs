using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A split of a stock on a date; 3-for-2 has a ratio of 1.5.
/// </summary>
public class MELVIFENEquitySplit : IEntity
{
    [Key]
    public string Stock { get; set; } = string.Empty;

    [Key]
    public DateTime Date { get; set; }

    public decimal Ratio { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Stock))]
    public virtual MELVIFENEquity? Equity { get; set; }
}
