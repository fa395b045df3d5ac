using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

public class MELVIFENDeliverableSwapFutureType : IEntity, IFutureType, IEquatable<MELVIFENDeliverableSwapFutureType>
{
    [System.ComponentModel.DataAnnotations.Key]
    public string Name { get; set; } = string.Empty;
    public string Currency { get; set; } = string.Empty;
    public string Underlying { get; set; } = string.Empty;
    public decimal Nominal { get; set; }
    public Period Maturity { get; set; } = Period.Dummy;
    public string Exchange { get; set; } = string.Empty;
    public string BloombergCode { get; set; } = string.Empty;
    public string? SpanCode { get; set; }                        // Futures SPAN 2 character code

    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENDeliverableSwapFuture> DeliverableSwapFutures { get; set; } = new HashSet<MELVIFENDeliverableSwapFuture>();

    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(Exchange))]
    public virtual MELVIFENTradingVenue? ExchangeNavigation { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    public eAssetClass AssetClass => eAssetClass.IR;
    [System.Text.Json.Serialization.JsonIgnore]
    public eProductClass Product => eProductClass.Deliverable_Swap_Future;
    [System.Text.Json.Serialization.JsonIgnore]
    public string? ExchangeCode => SpanCode;
    [System.Text.Json.Serialization.JsonIgnore]
    public string? SpanCombinedCode => SpanCode;
    [System.Text.Json.Serialization.JsonIgnore]
    public eFutureType FutureType => eFutureType.Standard;
    [System.Text.Json.Serialization.JsonIgnore]
    public eOptionStyle OptionStyle => eOptionStyle.American;
    public string? Calendar { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    public Calendar QuotationCalendar => MELVIFEN.Calendar.Get(Calendar!);
    [System.Text.Json.Serialization.JsonIgnore]
    public string Und => Name;

    public eBBGRecordType GetBBGRecordType()
    {
        return eBBGRecordType.EuriborLike;
    }

    public DateTime GetExpiryDate(FutureTenor tenor)
    {
        // The expiry is two business days on the quotation calendar before the IMM date of the
        // tenor's month.
        return QuotationCalendar.SubtractGap(tenor.GetIMMDateOfTheMonth(eSchedule.IMM), Period._2B);
    }

    #region IEquatable Members

    public bool Equals(MELVIFENDeliverableSwapFutureType? other)
    {
        // Types are equal by Name only, and the hash uses Name as well.
        return other != null && Name == other.Name;
    }

    public bool Equals(IFutureType? other)
    {
        // Any IFutureType that is not a MELVIFENDeliverableSwapFutureType is never equal to this
        // one.
        return other is MELVIFENDeliverableSwapFutureType t && Equals(t);
    }

    public override bool Equals([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
    {
        return Equals(obj as MELVIFENDeliverableSwapFutureType);
    }

    public override int GetHashCode()
    {
        return Name?.GetHashCode() ?? 0;
    }

    public static bool operator ==(MELVIFENDeliverableSwapFutureType? left, MELVIFENDeliverableSwapFutureType? right)
    {
        return EqualityComparer<MELVIFENDeliverableSwapFutureType>.Default.Equals(left, right);
    }

    public static bool operator !=(MELVIFENDeliverableSwapFutureType? left, MELVIFENDeliverableSwapFutureType? right)
    {
        return !(left == right);
    }

    #endregion
}
