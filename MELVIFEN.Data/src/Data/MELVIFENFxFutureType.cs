using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// An FX future contract definition on the pair FOR/DOM, keyed by Name.
/// </summary>
public class MELVIFENFxFutureType : IEntity, IFutureType, IEquatable<MELVIFENFxFutureType>
{
    [Key]
    public string Name { get; set; } = string.Empty;

    public string FOR { get; set; } = string.Empty;

    public string DOM { get; set; } = string.Empty;

    public decimal Nominal { get; set; }

    /// <summary>
    /// The factor by which the exchange's prices of this contract are multiplied.
    /// </summary>
    public int Scaling { get; set; } = 1;

    public string Exchange { get; set; } = string.Empty;

    public eSettlement Settlement { get; set; }

    public string ExpiryCalendar { get; set; } = string.Empty;

    public Period ExpiryGap { get; set; } = Period.Dummy;

    public Period OptionExpiryGap { get; set; } = Period.Dummy;

    public string DeliveryRule { get; set; } = string.Empty;

    public string ExpiryRule { get; set; } = string.Empty;

    public string BloombergCode { get; set; } = string.Empty;

    public string? ReutersCode { get; set; }

    public string ExchangeCode { get; set; } = string.Empty;

    public string SpanCode { get; set; }

    public string SpanCombinedCode { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Exchange))]
    public virtual MELVIFENTradingVenue? TradingVenue { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENFxFutureOptionType> FxFutureOptionTypes { get; set; } = new HashSet<MELVIFENFxFutureOptionType>();

    [JsonIgnore]
    public eAssetClass AssetClass => eAssetClass.FX;

    [JsonIgnore]
    public eProductClass Product => eProductClass.Fx_Future;

    [JsonIgnore]
    public Calendar QuotationCalendar => MELVIFEN.Calendar.Get(ExpiryCalendar);

    [JsonIgnore]
    public eFutureType FutureType => eFutureType.Standard;

    [JsonIgnore]
    public eOptionStyle OptionStyle => eOptionStyle.American;

    /// <summary>
    /// The currency pair, for example "EURUSD" for FOR "EUR" and DOM "USD".
    /// </summary>
    [JsonIgnore]
    public string Und => FOR + DOM;

    public eBBGRecordType GetBBGRecordType() => eBBGRecordType.EuriborLike;

    public DateTime GetExpiryDate(FutureTenor tenor) => tenor.ParseRule(ExpiryRule, QuotationCalendar);

    #region Equality
    public bool Equals(MELVIFENFxFutureType? other) => other is not null && Name == other.Name;

    public bool Equals(IFutureType? other) => other is MELVIFENFxFutureType f && Equals(f);

    public override bool Equals(object? obj) => Equals(obj as MELVIFENFxFutureType);

    public override int GetHashCode() => Name?.GetHashCode() ?? 0;
    #endregion Equality

    public override string ToString() => Name;
}
