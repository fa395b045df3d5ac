/*
 * A commodity futures contract definition that plugs into the shared IFutureType interface. Its
 * expiry comes from FutureExpiryRule applied by the tenor on the quotation calendar, and its
 * future type is parsed from the Type string. The underlying is Commodity, so several contract
 * definitions can share one underlying. Equality and hashing use Name only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

public class MELVIFENCommodityFutureType :
    IEntity, IFutureType, IEquatable<MELVIFENCommodityFutureType>
{
    public string Calendar { get; set; } = string.Empty;

    [Key]
    public string Name { get; set; } = string.Empty;

    public string Commodity { get; set; } = string.Empty;

    public string Exchange { get; set; } = string.Empty;

    public decimal Size { get; set; }

    public eSettlement Settlement { get; set; }

    public string Type { get; set; } = string.Empty;

    public string Contracts { get; set; } = string.Empty;

    public string FutureExpiryRule { get; set; } = string.Empty;

    public string OptionExpiryRule { get; set; } = string.Empty; 

    public string FirstNoticeRule { get; set; } = string.Empty; 

    public string FirstDeliveryRule { get; set; } = string.Empty; 

    public string LastDeliveryRule { get; set; } = string.Empty;

    public Period Gap { get; set; } = Period.Dummy;

    public string SpanCode { get; set; }

    /// <summary>
    /// Unlike the bond future type, this is stored as its own value rather than mirroring SpanCode.
    /// </summary>
    public string SpanCombinedCode { get; set; }

    public string BloombergCode { get; set; } = string.Empty; 

    public string ExchangeCode { get; set; } = string.Empty;

    /// <summary>
    /// The navigation is resolved through the Exchange key. JsonIgnore keeps the venue out of
    /// serialized output.
    /// </summary>
    [JsonIgnore]
    [ForeignKey("Exchange")]
    public virtual MELVIFENTradingVenue ExchangeNavigation { get; set; }

    [JsonIgnore]
    public eAssetClass AssetClass => eAssetClass.CO;

    [JsonIgnore]
    public eProductClass Product => eProductClass.Commodity_Future;

    [JsonIgnore]
    public Calendar QuotationCalendar => MELVIFEN.Calendar.Get(Calendar);

    /// <summary>
    /// If Type does not parse, for example when it is empty, GetValueOrDefault returns the default
    /// value of eFutureType instead of failing.
    /// </summary>
    [JsonIgnore]
    public eFutureType FutureType => 
        Enum<eFutureType>.TryParse(Type).GetValueOrDefault();

    [JsonIgnore]
    public eOptionStyle OptionStyle => eOptionStyle.American;

    [JsonIgnore]
    public string Und => Commodity;

    /// <summary>
    /// This returns EurodollarLike, while the bond and crypto future types return EuriborLike.
    /// </summary>
    public eBBGRecordType GetBBGRecordType() => eBBGRecordType.EurodollarLike;

    /// <summary>
    /// FutureTenor.ParseRule applies FutureExpiryRule directly, using the quotation calendar
    /// resolved from Calendar.
    /// </summary>
    public DateTime GetExpiryDate(FutureTenor tenor) => tenor.ParseRule(
        FutureExpiryRule, QuotationCalendar);

    #region Equality
    public bool Equals(MELVIFENCommodityFutureType other) => other is not null && Name == other.Name;

    /// <summary>
    /// This gives false for any non-commodity IFutureType, even when the Name is the same.
    /// </summary>
    public bool Equals(IFutureType other) => other as MELVIFENCommodityFutureType is MELVIFENCommodityFutureType b && Equals(b);

    public override bool Equals(object obj) => Equals(obj as MELVIFENCommodityFutureType);

    public override int GetHashCode() => Name?.GetHashCode() ?? 0;

    public static bool operator ==(MELVIFENCommodityFutureType left, MELVIFENCommodityFutureType right) =>
        object.Equals(left, right);

    public static bool operator !=(MELVIFENCommodityFutureType left, MELVIFENCommodityFutureType right) =>
        !object.Equals(left, right);
    #endregion Equality

    public override string ToString() => Name;
}
