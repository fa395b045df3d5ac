using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// Records who changed a market data item of a set, when and through which provider.
/// </summary>
public class MELVIFENMarketDataAudit : IEntity
{
    [Key]
    public int Id { get; set; }

    public string SuperSet { get; set; } = string.Empty;

    public string Set_ { get; set; } = string.Empty;

    public DateTime Date { get; set; }

    public string Type { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    public string Provider { get; set; } = string.Empty;

    public string UserId { get; set; } = string.Empty;

    public DateTime TimeStamp { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(SuperSet) + "," + nameof(Set_))]
    public virtual MELVIFENMarketDataSet? MarketDataSet { get; set; }
}
