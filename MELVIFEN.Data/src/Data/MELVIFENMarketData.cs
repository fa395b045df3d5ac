using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// One market data item (a curve, a surface, a quote...) of a type and name, in a market data
/// set on a date; Data holds its content as text.
/// </summary>
public class MELVIFENMarketData : IEntity
{
    [Key]
    public string SuperSet { get; set; } = "MELVIFEN";

    [Key]
    public string Set_ { get; set; } = string.Empty;

    [Key]
    public DateTime Date { get; set; }

    [Key]
    public string Name { get; set; } = string.Empty;

    [Key]
    public eMarketDataType Type { get; set; }

    public string CCY { get; set; } = string.Empty;

    public string Data { get; set; } = string.Empty;

    public DateTime Last_Update { get; set; }

    public string? Provider { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(SuperSet) + "," + nameof(Set_))]
    public virtual MELVIFENMarketDataSet? MarketDataSet { get; set; }
}
