/*
 * Two database entity types describe bond products: a bond futures contract definition and a bond
 * type that groups individual bonds. Both use Name as the key and as the only field for equality
 * and hashing, so two instances with the same Name are equal even if their other fields differ.
 * The future type turns a FutureTenor into dates through its QuotationCalendar. The settlement
 * date is FirstDeliveryRule applied to the first day of the contract month. The expiry is
 * LastTradingRule applied to that settlement date, so the expiry depends on the delivery rule as
 * well. The bond type maps its Type string to a product class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

public class MELVIFENBondFutureType :
    IEntity, IFutureType, IEquatable<MELVIFENBondFutureType>
{
    /// <summary>
    /// Name is both the primary key and the only field that Equals and GetHashCode use.
    /// </summary>
    [Key]
    public string Name { get; set; } = string.Empty;
    public decimal Coupon { get; set; }

    public string Currency { get; set; } = string.Empty;

    public string Exchange { get; set; } = string.Empty;

    public string Family { get; set; } = string.Empty;

    public string Calendar { get; set; } = string.Empty;

    public decimal Nominal { get; set; }

    public decimal MaturityMin { get; set; }

    public decimal MaturityMax { get; set; }

    public decimal? OriginalTermMax { get; set; }

    public string BloombergCode { get; set; } = string.Empty;

    public Period UnderlyingMaturity { get; set; } = Period.Dummy;

    public string ExchangeCode { get; set; } = string.Empty;

    public int CF_Rounding { get; set; }

    public string FirstDeliveryRule { get; set; } = string.Empty;

    public string LastTradingRule { get; set; } = string.Empty;

    public string ReutersCode { get; set; }

    public string SpanCode { get; set; }

    /// <summary>
    /// The Exchange string holds the key of the related trading venue, so changing Exchange changes
    /// which venue this navigation loads.
    /// </summary>
    [ForeignKey("Exchange")]
    public virtual MELVIFENTradingVenue TradingVenue { get; set; }

    /// <summary>
    /// This is true only when Family is exactly "UST". The == operator is ordinal and
    /// case-sensitive, so "ust" gives false.
    /// </summary>
    [JsonIgnore]
    public bool QuoteIn32nds => Family == "UST";

    [JsonIgnore]
    public eAssetClass AssetClass => eAssetClass.IR;

    [JsonIgnore]
    public eProductClass Product => eProductClass.Bond_Future;

    /// <summary>
    /// The calendar is looked up by name each time this property is read. Every date method below
    /// goes through this lookup.
    /// </summary>
    [JsonIgnore]
    public Calendar QuotationCalendar => MELVIFEN.Calendar.Get(Calendar);

    /// <summary>
    /// Here the combined code simply mirrors SpanCode. The commodity and crypto types store it as a
    /// separate column.
    /// </summary>
    [JsonIgnore]
    public string SpanCombinedCode => SpanCode;

    [JsonIgnore]
    public eFutureType FutureType => eFutureType.Standard;

    [JsonIgnore]
    public eOptionStyle OptionStyle => eOptionStyle.American;

    /// <summary>
    /// The underlying of a bond future is the contract itself, identified by Name.
    /// </summary>
    [JsonIgnore]
    public string Und => Name;

    public eBBGRecordType GetBBGRecordType() => eBBGRecordType.EuriborLike;

    #region Equality
    public bool Equals(MELVIFENBondFutureType other) => other is not null && Name == other.Name;

    /// <summary>
    /// This returns false for any other IFutureType implementation, even one with the same Name,
    /// such as a commodity future type with that name.
    /// </summary>
    public bool Equals(IFutureType other) => other as MELVIFENBondFutureType is MELVIFENBondFutureType b && Equals(b);

    public override bool Equals(object obj) => Equals(obj as MELVIFENBondFutureType);

    /// <summary>
    /// Matches Equals because only Name is hashed. A null Name hashes to 0.
    /// </summary>
    public override int GetHashCode() => Name?.GetHashCode() ?? 0;

    /// <summary>
    /// object.Equals returns true when both sides are null and false when only one is null.
    /// Otherwise it calls the Equals override, so comparing nulls never throws.
    /// </summary>
    public static bool operator ==(MELVIFENBondFutureType left, MELVIFENBondFutureType right) =>
        object.Equals(left, right);

    public static bool operator !=(MELVIFENBondFutureType left, MELVIFENBondFutureType right) =>
        !object.Equals(left, right);
    #endregion Equality

    public override string ToString() => Name;

    /// <summary>
    /// Expiry is anchored on the computed settlement date, not on the month start, so
    /// LastTradingRule is applied relative to the first delivery date.
    /// </summary>
    public DateTime GetExpiryDate(FutureTenor tenor) => 
        MELVIFEN.Date.ParseRule(GetSettlementDate(tenor), LastTradingRule,
            QuotationCalendar);

    /// <summary>
    /// Settlement is derived from the first day of the tenor's month, adjusted by FirstDeliveryRule
    /// on the quotation calendar.
    /// </summary>
    public DateTime GetSettlementDate(FutureTenor tenor) =>
        MELVIFEN.Date.ParseRule(tenor.GetFirstDayOfMonth(), FirstDeliveryRule,
            QuotationCalendar);

    public DateTime GetOptionExpiryDate(Tenor expiry)
    {
        // Only tenors that carry a FutureTenor go through the date rule. Any other tenor relies on
        // AbsoluteDate being set.
        if (expiry.FutureTenor is FutureTenor tenor)
        {
            var firstDayOfMonth = tenor.GetFirstDayOfMonth();
            // The steps run in this order. First, Period._2B is subtracted on the quotation
            // calendar from the first day of the contract month. Next, Date.GetPrevious picks a
            // Friday from that date. Finally, the result is rolled Preceding, so a Friday that is
            // a holiday moves back to the previous business day.
            var date = MELVIFEN.Date.GetPrevious(QuotationCalendar.SubtractGap(
                firstDayOfMonth, Period._2B
                ), DayOfWeek.Friday);
            return QuotationCalendar.DateAdjust(date, eRoll.Preceding);
        }
        return expiry.AbsoluteDate.Value;
    }

    /// <summary>
    /// Matching is on the exact, case-sensitive Name. Names in the first group give true and names
    /// in the second group give false. Any name in neither list falls to the default arm and also
    /// gives true, so a new contract reports volatility unless it is added to the false group.
    /// </summary>
    [JsonIgnore]
    public bool HasVolatility => Name switch {
    "10y Aussie" or
    "10y T-Note" or
    "20y T-Bond" or
    "30y T-Bond" or
    "10y Canadian" or
    "10y GILT" or
    "Long OAT" or
    "10y JGB" or
    "10y JGB Mini SGX" or
    "10y Ultra T-Note" or
    "2y T-Note" or
    "3y Aussie" or
    "5y T-Note" or
    "Bobl" or
    "Bund" or
    "Buxl" or
    "BTP" or
    "Schatz" => true,
    "20y Aussie" or
    "2y Swedish" or
    "5y Swedish" or
    "10y JGB Mini" or
    "30y Canadian" or
    "30y GILT" or
    "20y JGB" or
    "2y GILT" or
    "5y GILT" or
    "3y T-Note" or
    "5y Aussie" or
    "BONO" or
    "CONF" or
    "3y BTP" or
    "10y Swedish" or
    "2y Canadian" or
    "5y Canadian" or
    "MidTerm OAT" => false,
    _ => true,
    };
}

/// <summary>
/// Bond type definition that owns the bonds of that type. Equality and hashing use Name only.
/// </summary>
public class MELVIFENBondType :
    IEntity, IEquatable<MELVIFENBondType>
{
    [Key]
    public string Name { get; set; } = string.Empty;

    public string Type { get; set; } = string.Empty;

    public string Currency { get; set; } = string.Empty;

    public Period Periodicity { get; set; } = Period.Dummy;

    public Period Settlement_Gap { get; set; } = Period.Dummy;

    public string Calendar { get; set; } = string.Empty;

    public Period ExCoupon_Gap { get; set; } = Period.Dummy;

    public string AccrualBasis { get; set; } = string.Empty;

    public eYieldMethod Yield_Method { get; set; }

    public string Index { get; set; }

    public bool? HasFloor { get; set; }

    public int BBG_CalcType { get; set; }

    public string ReutersCode { get; set; }

    public eBondQuoteType BBGQuoteType { get; set; }

    /// <summary>
    /// The collection starts as an empty set, so bonds can be added to a new instance without a
    /// null check.
    /// </summary>
    public virtual ICollection<MELVIFENBond> Bonds { get; set; }
        = new HashSet<MELVIFENBond>();

    /// <summary>
    /// Unlike the future type, this check tests Name, not a family field. Only "UST" or "USTI"
    /// match.
    /// </summary>
    [JsonIgnore]
    public bool QuoteIn32nds => Name == "UST" || Name == "USTI";

    public override string ToString() => Name;

    public bool Equals(MELVIFENBondType other)
    {
        if (other is null)
        {
            return false;
        }

        // Optimization for a common success case.
        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Return true if the fields match.
        return Name == other.Name;
    }

    public override bool Equals(object obj) => Equals(obj as MELVIFENBondType);

    public override int GetHashCode() => Name?.GetHashCode() ?? 0;

    public static bool operator ==(MELVIFENBondType left, MELVIFENBondType right) =>
        object.Equals(left, right);

    public static bool operator !=(MELVIFENBondType left, MELVIFENBondType right) =>
        !object.Equals(left, right);

    /// <summary>
    /// Type is checked before Name. "FLOAT" maps to a floating rate note, "INFL" to an inflation
    /// bond, and "FIXED" or "ZERO" to a plain bond. Any other Type falls through to the "_CONVRT"
    /// suffix test on Name. For example, Type "OTHER" with Name "X_CONVRT" gives Convertible_Bond,
    /// while Type "FIXED" with the same Name gives Bond.
    /// </summary>
    public eProductClass GetProduct()
    {
        switch (Type)
        {
            case "FLOAT":
                return eProductClass.Floating_Rate_Note;
            case "INFL":
                return eProductClass.Inflation_Bond;
            case "FIXED":
            case "ZERO":
                return eProductClass.Bond;
            default:
                if (Name.EndsWith("_CONVRT"))
                {
                    return eProductClass.Convertible_Bond;
                }
                break;
        }
        return eProductClass.Bond;
    }
}
