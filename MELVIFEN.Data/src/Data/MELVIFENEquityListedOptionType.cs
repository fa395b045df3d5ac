using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A listed option contract on a stock, keyed by its exchange code.
/// </summary>
public class MELVIFENEquityListedOptionType : IEntity
{
    [Key]
    public string ExchangeCode { get; set; } = string.Empty;

    public string Stock { get; set; } = string.Empty;

    public string BloombergCode { get; set; } = string.Empty;

    public string SpanCode { get; set; } = string.Empty;

    public string ExpiryRule { get; set; } = string.Empty;

    public eOptionStyle OptionStyle { get; set; }

    public int Priority { get; set; } = 1;

    public int Size { get; set; } = 100;

    [JsonIgnore]
    [ForeignKey(nameof(Stock))]
    public virtual MELVIFENEquity? Equity { get; set; }
}
