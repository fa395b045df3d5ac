/*
 * A crypto futures contract definition behind IFutureType. The underlying is CryptoCurrency + "/"
 * + DOM, for example "BTC" and "USD" give "BTC/USD". Expiry and settlement dates follow the same
 * three-way choice. A perpetual contract returns the maximum date. A tenor with an explicit Day
 * returns that exact calendar date. Otherwise ExpiryRule or DeliveryRule is applied to the first
 * day of the month on the quotation calendar. Equality and hashing use Name only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

public class MELVIFENCryptoFutureType :
    IEntity, IFutureType, IEquatable<MELVIFENCryptoFutureType>
{
    [Key]
    public string Name { get; set; } = string.Empty;

    public eCryptoFutureType Type { get; set; }

    public string CryptoCurrency { get; set; } = string.Empty;

    public string DOM { get; set; } = string.Empty;

    public string Exchange { get; set; } = string.Empty;

    public string ExchangeCode { get; set; } = string.Empty;

    public string BloombergCode { get; set; } = string.Empty;

    public string Calendar { get; set; } = string.Empty;

    public string Contracts { get; set; } = string.Empty;

    public string DeliveryRule { get; set; } = string.Empty;

    public string ExpiryRule { get; set; } = string.Empty;

    /// <summary>
    /// When IsPerpetual is true, both date methods return DateTime.MaxValue.Date whatever the
    /// tenor.
    /// </summary>
    public bool IsPerpetual { get; set; }

    public decimal Nominal { get; set; }

    public string MarginCcy { get; set; } = string.Empty;

    public eSettlement Settlement { get; set; }

    public string ReutersCode { get; set; }

    public string SpanCode { get; set; }

    public string SpanCombinedCode { get; set; }

    [JsonIgnore]
    [ForeignKey("Exchange")]
    public virtual MELVIFENTradingVenue TradingVenue { get; set; }

    [JsonIgnore]
    public eAssetClass AssetClass => eAssetClass.CC;

    [JsonIgnore]
    public eProductClass Product => eProductClass.Crypto_Future;

    [JsonIgnore]
    public Calendar QuotationCalendar => MELVIFEN.Calendar.Get(Calendar);

    [JsonIgnore]
    public eFutureType FutureType => eFutureType.Standard;

    /// <summary>
    /// Options on crypto futures are European here, while the bond and commodity types report
    /// American.
    /// </summary>
    [JsonIgnore]
    public eOptionStyle OptionStyle => eOptionStyle.European;

    public eBBGRecordType GetBBGRecordType() => eBBGRecordType.EuriborLike;

    /// <summary>
    /// Concatenating with a null part treats it as empty, so a null DOM with "BTC" gives "BTC/".
    /// </summary>
    [JsonIgnore]
    public string Und => CryptoCurrency + '/' + DOM;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public override string ToString() => Name;

    /// <summary>
    /// The checks run in order: perpetual, then explicit day, then rule. An explicit day builds the
    /// date with no calendar adjustment, so a holiday is returned as is. A day that does not exist
    /// in the month, such as 31 in April, makes the DateTime constructor throw. Unlike the bond
    /// future, expiry is not derived from the settlement date.
    /// </summary>
    public DateTime GetExpiryDate(FutureTenor tenor) => IsPerpetual ? DateTime.MaxValue.Date :
        tenor.Day is int day ? new DateTime(tenor.Year, tenor.Month, day)
        : Date.ParseRule(tenor.GetFirstDayOfMonth(), ExpiryRule, QuotationCalendar);

    /// <summary>
    /// With an explicit Day, settlement and expiry are the same date. DeliveryRule and ExpiryRule
    /// only produce different dates when Day is null.
    /// </summary>
    public DateTime GetSettlementDate(FutureTenor tenor) => IsPerpetual ? DateTime.MaxValue.Date :
        tenor.Day is int day ? new DateTime(tenor.Year, tenor.Month, day)
        : Date.ParseRule(tenor.GetFirstDayOfMonth(), DeliveryRule, QuotationCalendar);

    #region Equality
    public bool Equals(MELVIFENCryptoFutureType other) => other is not null && Name == other.Name;

    /// <summary>
    /// This gives false for any non-crypto IFutureType, even when the Name is the same.
    /// </summary>
    public bool Equals(IFutureType other) => other as MELVIFENCryptoFutureType is MELVIFENCryptoFutureType b && Equals(b);

    public override bool Equals(object obj) => Equals(obj as MELVIFENCryptoFutureType);

    public override int GetHashCode() => Name?.GetHashCode() ?? 0;

    public static bool operator ==(MELVIFENCryptoFutureType left, MELVIFENCryptoFutureType right) =>
        object.Equals(left, right);

    public static bool operator !=(MELVIFENCryptoFutureType left, MELVIFENCryptoFutureType right) =>
        !object.Equals(left, right);
    #endregion Equality
}
