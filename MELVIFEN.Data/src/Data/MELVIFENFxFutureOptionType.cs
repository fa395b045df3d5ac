using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// An option contract on an FX future type, keyed by its exchange code.
/// </summary>
public class MELVIFENFxFutureOptionType : IEntity
{
    [Key]
    public string ExchangeCode { get; set; } = string.Empty;

    public string FutureName { get; set; } = string.Empty;

    public string BloombergCode { get; set; } = string.Empty;

    public string SpanCode { get; set; } = string.Empty;

    public string ExpiryRule { get; set; } = string.Empty;

    public eOptionStyle OptionStyle { get; set; }

    public int Priority { get; set; } = 1;

    [JsonIgnore]
    [ForeignKey(nameof(FutureName))]
    public virtual MELVIFENFxFutureType? FxFutureType { get; set; }
}
