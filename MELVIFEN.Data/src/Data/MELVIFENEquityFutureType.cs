using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// An equity future contract definition (on an index or a stock, its dividends or its
/// volatility), keyed by Name.
/// </summary>
public class MELVIFENEquityFutureType : IEntity, IFutureType, IEquatable<MELVIFENEquityFutureType>
{
    [Key]
    public string Name { get; set; } = string.Empty;

    public string Equity { get; set; } = string.Empty;

    public eEquityFutureType UnderlyingType { get; set; } = eEquityFutureType.Equity;

    public string Exchange { get; set; } = string.Empty;

    public string Calendar { get; set; } = string.Empty;

    public decimal Size { get; set; }

    public eSettlement Settlement { get; set; }

    public Period Gap { get; set; } = Period.Dummy;

    public string? ExpiryRule { get; set; }

    public string BloombergCode { get; set; } = string.Empty;

    public string ExchangeCode { get; set; } = string.Empty;

    public string SpanCode { get; set; }

    public string SpanCombinedCode { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Exchange))]
    public virtual MELVIFENTradingVenue? ExchangeNavigation { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Equity))]
    public virtual MELVIFENEquity? EquityNavigation { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENEquityFutureOptionType> EquityFutureOptionTypes { get; set; } = new HashSet<MELVIFENEquityFutureOptionType>();

    [JsonIgnore]
    public eAssetClass AssetClass => eAssetClass.EQ;

    /// <summary>
    /// Dividend and volatility futures are products of their own.
    /// </summary>
    [JsonIgnore]
    public eProductClass Product => UnderlyingType switch
    {
        eEquityFutureType.Dividend => eProductClass.Dividend_Future,
        eEquityFutureType.Volatility => eProductClass.Equity_Volatility_Future,
        _ => eProductClass.Equity_Future,
    };

    [JsonIgnore]
    public Calendar QuotationCalendar => MELVIFEN.Calendar.Get(Calendar);

    [JsonIgnore]
    public eFutureType FutureType => eFutureType.Standard;

    [JsonIgnore]
    public eOptionStyle OptionStyle => eOptionStyle.European;

    /// <summary>
    /// The underlying is the equity, so contracts on the same index share an Und value.
    /// </summary>
    [JsonIgnore]
    public string Und => Equity;

    public eBBGRecordType GetBBGRecordType() => eBBGRecordType.EuriborLike;

    public DateTime GetExpiryDate(FutureTenor tenor) => tenor.ParseRule(ExpiryRule, QuotationCalendar);

    #region Equality
    public bool Equals(MELVIFENEquityFutureType? other) => other is not null && Name == other.Name;

    public bool Equals(IFutureType? other) => other is MELVIFENEquityFutureType e && Equals(e);

    public override bool Equals(object? obj) => Equals(obj as MELVIFENEquityFutureType);

    public override int GetHashCode() => Name?.GetHashCode() ?? 0;
    #endregion Equality

    public override string ToString() => Name;
}
