using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A family of ERIS swap futures on one underlying index and currency, keyed by Type.
/// </summary>
public class MELVIFENErisSwapFutureType : IEntity
{
    [Key]
    public string Type { get; set; } = string.Empty;

    public string Currency { get; set; } = string.Empty;

    public string Underlying { get; set; } = string.Empty;

    public string? Maturity { get; set; }

    public decimal Nominal { get; set; }

    public string Exchange { get; set; } = string.Empty;

    public string BloombergCode { get; set; } = string.Empty;

    public string? SpanCode { get; set; }

    public string? Calendar { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Exchange))]
    public virtual MELVIFENTradingVenue? ExchangeNavigation { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENErisSwapFuture> ErisSwapFutures { get; set; } = new HashSet<MELVIFENErisSwapFuture>();
}
