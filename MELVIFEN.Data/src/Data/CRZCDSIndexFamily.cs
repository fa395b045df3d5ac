/*
 * Describes a CDS index family: its rating, currency, coupon, region and codes, plus the series
 * and versions in CDSIndexTypes. Small helpers derive values from the stored strings: a rating, a
 * three-token ticker, a parsed quote type and tranche strike levels. Equality and hashing use
 * Index only.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

public class CRZCDSIndexFamily :
    IEntity, System.IEquatable<CRZCDSIndexFamily>
{
    [Key]
    public string Index { get; set; } = string.Empty;

    public string Rating { get; set; } = string.Empty;

    public string Default_Pricing { get; set; } = string.Empty;

    public string Currency { get; set; } = string.Empty;

    public decimal Coupon { get; set; }

    public string BloombergCode { get; set; } = string.Empty;

    public string Sector { get; set; }

    public eRegion Region { get; set; }

    public int NbCredits { get; set; }

    public eRestructuring Restructuring { get; set; }

    public string BloombergTicker { get; set; }

    public virtual ICollection<CRZCDSIndexType> CDSIndexTypes { get; set; }
        = new HashSet<CRZCDSIndexType>();

    /// <summary>
    /// "IG" maps to "AA" and "HY" maps to "BB". Any other value, including an empty string, is
    /// returned unchanged.
    /// </summary>
    public string GetRating()
    {
        switch (Rating)
        {
            case "IG":
                return "AA";
            case "HY":
                return "BB";
            default:
                return Rating;
        }
    }

    /// <summary>
    /// Keeps the first three space-separated tokens of BloombergCode, so "A B C D" becomes "A B C".
    /// With fewer tokens the code is returned as is. Consecutive spaces create empty tokens that
    /// count toward the three.
    /// </summary>
    public string GetOrchestradeTicker() => string.Join(" ", BloombergCode.Split(' ').Take(3));

    /// <summary>
    /// The quote type is parsed from the Default_Pricing text each time this method is called.
    /// </summary>
    public eCDSQuote GetQuoteType() => 
        Enum<eCDSQuote>.Parse(Default_Pricing);

    #region Equality
    public override string ToString() => Index;

    public override bool Equals(object obj) => Equals(obj as CRZCDSIndexFamily);

    public bool Equals(CRZCDSIndexFamily other)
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
        return Index == other.Index;
    }

    public override int GetHashCode() => Index.GetHashCode();

    public static bool operator ==(CRZCDSIndexFamily left, CRZCDSIndexFamily right) =>
        object.Equals(left, right);

    public static bool operator !=(CRZCDSIndexFamily left, CRZCDSIndexFamily right) =>
        !object.Equals(left, right);
    #endregion Equality

    /// <summary>
    /// The Rating check runs first, so an "HY" family gets 0.10/0.20/0.35 whatever its Index. Among
    /// the others, "CDX.NA.IG" gets 0.03/0.07/0.15 and every remaining family gets 0.03/0.06/0.12.
    /// A new array is returned on each call.
    /// </summary>
    public double[] GetTrancheStrikes()
    {
        if (Rating == "HY")
        {
            return new[] { 0.10, 0.20, 0.35 };
        }
        if (Index == "CDX.NA.IG")
        {
            return new[] { 0.03, 0.07, 0.15 };
        }
        if (Index == "iTraxx Europe Crossover")
        {
            return new[] { 0.03, 0.06, 0.12 };
        }
        return new[] { 0.03, 0.06, 0.12 };
    }
}
