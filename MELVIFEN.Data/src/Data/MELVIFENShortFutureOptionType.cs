using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// An option contract on a short-term interest rate future type, keyed by its exchange code.
/// </summary>
public class MELVIFENShortFutureOptionType : IEntity
{
    [Key]
    public string ExchangeCode { get; set; } = string.Empty;

    public string FutureName { get; set; } = string.Empty;

    public string BloombergCode { get; set; } = string.Empty;

    public string SpanCode { get; set; } = string.Empty;

    public string ExpiryRule { get; set; } = string.Empty;

    public Period ExpiryGap { get; set; } = Period.Dummy;

    public eOptionStyle OptionStyle { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(FutureName))]
    public virtual MELVIFENShortFutureType? ShortFutureType { get; set; }
}
