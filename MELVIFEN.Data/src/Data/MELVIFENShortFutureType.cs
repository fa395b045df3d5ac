using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A short-term interest rate future contract definition (on a deposit rate of the Maturity
/// period from StartRule to EndRule), keyed by Name.
/// </summary>
public class MELVIFENShortFutureType : IEntity, IFutureType, IEquatable<MELVIFENShortFutureType>
{
    [Key]
    public string Name { get; set; } = string.Empty;

    public string Currency { get; set; } = string.Empty;

    public string? Underlying { get; set; }

    public string Type { get; set; } = string.Empty;

    public Period Maturity { get; set; } = Period.Dummy;

    public decimal Nominal { get; set; }

    public string Exchange { get; set; } = string.Empty;

    public string Calendar { get; set; } = string.Empty;

    public string DeliveryRule { get; set; } = string.Empty;

    public string ExpiryRule { get; set; } = string.Empty;

    public string StartRule { get; set; } = string.Empty;

    public string EndRule { get; set; } = string.Empty;

    public eBBGRecordType BBGRecordType { get; set; } = eBBGRecordType.EuriborLike;

    public string BloombergCode { get; set; } = string.Empty;

    public string? ReutersCode { get; set; }

    public string? SpanCode { get; set; }

    public string? SpanCombinedCode { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Exchange))]
    public virtual MELVIFENTradingVenue? TradingVenue { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENShortFutureOptionType> ShortFutureOptionTypes { get; set; } = new HashSet<MELVIFENShortFutureOptionType>();

    [JsonIgnore]
    public eAssetClass AssetClass => eAssetClass.IR;

    [JsonIgnore]
    public eProductClass Product => eProductClass.Short_Future;

    [JsonIgnore]
    public string? ExchangeCode => SpanCode;

    [JsonIgnore]
    public Calendar QuotationCalendar => MELVIFEN.Calendar.Get(Calendar);

    [JsonIgnore]
    public eFutureType FutureType => eFutureType.Standard;

    [JsonIgnore]
    public eOptionStyle OptionStyle => eOptionStyle.American;

    [JsonIgnore]
    public string Und => Underlying ?? Name;

    public eBBGRecordType GetBBGRecordType() => BBGRecordType;

    public DateTime GetExpiryDate(FutureTenor tenor) => tenor.ParseRule(ExpiryRule, QuotationCalendar);

    #region Equality
    public bool Equals(MELVIFENShortFutureType? other) => other is not null && Name == other.Name;

    public bool Equals(IFutureType? other) => other is MELVIFENShortFutureType s && Equals(s);

    public override bool Equals(object? obj) => Equals(obj as MELVIFENShortFutureType);

    public override int GetHashCode() => Name?.GetHashCode() ?? 0;
    #endregion Equality

    public override string ToString() => Name;
}
