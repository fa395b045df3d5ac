/*
 * Maps a bond's static data to a database entity keyed by Name, with unique indexes on its
 * identifiers and links to a bond type row and an issuer counterparty. It also builds a market
 * quote code for the bond from its Type. TryGetReutersCode picks a pattern per Type and assembles
 * the code from slices of the ISIN, the CUSIP, the coupon, the maturity date or the tail of Name;
 * each pattern ends in "=". It returns null for a missing ISIN or an unlisted Type, and
 * GetReutersCode adds an ISIN-based fallback on top of it. Bonds compare equal, and hash, by Name
 * alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore;

namespace MELVIFEN.Data;

/// <summary>
/// CUSIP, FIGI, ISIN and ReutersCode each get a unique index, so no two bonds may share one of
/// those values; maturity and type are indexed without a uniqueness rule.
/// </summary>
[Index(nameof(CUSIP), Name = "IX_Bonds_CUSIP", IsUnique = true)]
[Index(nameof(FIGI), Name = "IX_Bonds_FIGI", IsUnique = true)]
[Index(nameof(ISIN), Name = "IX_Bonds_ISIN", IsUnique = true)]
[Index(nameof(Maturity_Date), Name = "IX_Bonds_Maturity")]
[Index(nameof(ReutersCode), Name = "IX_Bonds_ReutersCode", IsUnique = true)]
[Index(nameof(Type), Name = "IX_Bonds_Type")]
public class MELVIFENBond : IEntity, IEquatable<MELVIFENBond>
{
    /// <summary>
    /// Name is the primary key and also the only value used by Equals, GetHashCode and the ==
    /// operators below; it starts empty rather than null.
    /// </summary>
    [Key]
    public string Name { get; set; } = string.Empty;
    public string? ISIN { get; set; }
    public string? CUSIP { get; set; }
    /// <summary>
    /// The ACGB code scales Coupon by 10000 and the GILT and UKTI codes scale it by 100 and 800, so
    /// a coupon of 0.0275 becomes 275 in an ACGB code.
    /// </summary>
    public decimal Coupon { get; set; }
    public DateTime Issue_Date { get; set; }
    public DateTime Start_Date { get; set; }
    public DateTime Maturity_Date { get; set; }
    /// <summary>
    /// BondType is resolved through the Type string column, so setting Type is what links a bond to
    /// its type row.
    /// </summary>
    [ForeignKey(nameof(Type))]
    public virtual MELVIFENBondType? BondType { get; set; }
    /// <summary>
    /// TryGetReutersCode switches on this same string, so a Type value not listed there yields no
    /// code.
    /// </summary>
    public string Type { get; set; } = string.Empty;
    public string Issuer { get; set; } = string.Empty;
    /// <summary>
    /// Issuer holds the key of the Counterparty row this navigation property resolves to.
    /// </summary>
    [ForeignKey(nameof(Issuer))]
    public virtual MELVIFENCounterparty? Counterparty { get; set; }
    public eSeniority Seniority { get; set; } = eSeniority.SEN;
    public string? ReutersCode { get; set; }
    public int? DefinitionId { get; set; }
    public string? Periodicity { get; set; }
    public DateTime? FirstCoupon_Date { get; set; }
    public string? FIGI { get; set; }
    public DateTime? Auction_Date { get; set; }
    public decimal? AmountIssued { get; set; }

    /// <summary>
    /// Bonds display as their key.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }


	/// <summary>
	/// Never returns null: when TryGetReutersCode has no code it returns the ISIN followed by "=",
	/// which is just "=" when ISIN is null.
	/// </summary>
	public string GetReutersCode()
    {
        return TryGetReutersCode() ?? ISIN + "=";
    }

    /// <summary>
    /// Returns null when ISIN is null, even for types whose code comes from CUSIP or Name. The
    /// slicing cases throw ArgumentOutOfRangeException if the ISIN is shorter than the span they
    /// take.
    /// </summary>
    public string? TryGetReutersCode()
    {
        if (ISIN == null)
            return null;
        string isin = ISIN!;
        switch(Type)
        {
            // The span cases keep the ISIN's first two characters plus a fixed run from its
            // middle; BGB takes three characters starting at index 6.
            case "BGB":
                return string.Concat(isin.AsSpan(0, 2), isin.AsSpan(6, 3), "=");
            case "ACGB":
            {
                string t1 = "AUG";
                // Coupon 0.0275 rounds to 275 and pads to "0275"; with a November 2029 maturity,
                // "MMyy" gives "1129", so the code is "AUG02751129=".
                string t2 = ((int)Math.Round(Coupon * 10000)).ToString().PadLeft(4, '0');
                string t3 = Maturity_Date.ToString("MMyy");
                return t1 + t2 + t3 + "=";
            }
            case "ACGBI":
            {
                string t1 = "AUCG";
                string t3 = Maturity_Date.ToString("MMyy");
                return t1 + t3 + "I="; 
            }
            case "BNTNF":
            {
                string t1 = "NTF";
                string t3 = Maturity_Date.ToString("ddMMyy");
                return t1 + t3 + "=";
            }
            case "ICEGB":
            {
                string t1 = "RIKB";
                string t3 = Maturity_Date.ToString("yyMMdd");
                return t1 + t3 + "=";
            }
            case "BGTB":
            case "DTB":
            case "NETHER":
                return string.Concat(isin.AsSpan(0, 2), isin.AsSpan(6, 5), "=");
            case "BOTS":
            case "BTPI":
            case "BTPS":
            case "BTPEI":
            case "DBR":
            case "DBRI":
                return string.Concat(isin.AsSpan(0, 2), isin.AsSpan(5, 6), "=");
            case "CZGB":
            case "RFGB":
                return string.Concat(isin.AsSpan(0, 2), isin.AsSpan(5, 7), "=");
            case "CAN":
            case "CTB":
            case "CANRRB":
            case "SPGB":
                return StringExtensions.Left(isin, 11) + "=";
            // These codes use CUSIP, yet they are reached only when ISIN is set; a null CUSIP
            // concatenates as empty, so the result is "=".
            case "B":
            case "UST":
            case "USTI":
            case "USD3M":
                return CUSIP + "=";
            case "BTF":
            case "DGB":
            case "GGB":
            case "NGB":
            case "OAT":
            case "OATI":
            case "OATEI":
            case "PGB":
            case "RAGB":
            case "ROMGB":
            case "CROATE":
            case "TURKGB":
                // The whole ISIN plus "=", the same string the GetReutersCode fallback would
                // produce.
                return isin + "=";
            case "HGB":
            {
                string t1 = "HUA";
                string t3 = Maturity_Date.ToString("yyMMdd");
                return t1 + t3 + StringExtensions.Right(Name, 1) + "=";
            }
            case "JGBI":
            {
                // The last space-separated token of Name, with "+" removed and zero-padded to
                // three characters, is the number; for example, a Name ending in "27" gives
                // "JP00270083=".
                string[] s = Name.Split(' ');
                string num = s[^1].Replace("+", "").PadLeft(3, '0');
                return "JP0" + num + "0083=";
            }
            case "JGB":
            {

                // Reversing the split and taking the first element gives the last token of Name,
                // cleaned and padded as for JGBI.
                string[] s = Name.Split(' ');
                s = s.Reverse().ToArray();
                string num = s[0];
                num = num.Replace("+", "");
                num = num.PadLeft(3, '0');
                char[] e = ("JP0" + num).ToCharArray();

                // The month count of the EOM tenor is divided by 12 with integer division, so 119
                // months gives 9 years.
                int years = Period.GetTenorFrom2Dates(Start_Date, Maturity_Date, eSchedule.EOM).ToNbMonths() / 12;
                int code;

                // The 10-, 20-, 30- and 40-year tenors get fixed codes; any other tenor adds the
                // years to 0x28 (40), so a 5-year bond gives 45.
                switch (years)
                {
                    case 10:
                        code = 0x0000043 /*'C'*/;
                        break;
                    case 20:
                        code = 0x0000045 /*'E'*/;
                        break;
                    case 30:
                        code = 0x0000044 /*'D'*/;
                        break;
                    case 40:
                        code = 0x0000036 /*'6'*/;
                        break;
                    default:
                        code = (0x28 + years);
                        break;
                }
                
                // code is an int, so it is written as decimal digits; number "356" with a 5-year
                // tenor gives "JP03560045=".
                return $"{new string(e)}00{code}=";
            }
            case "NZGB":
            case "NZGBI":
            {
                // NZGB and NZGBI build the same string, so both types give one code for the same
                // maturity month.
                string t1 = "NZG";
                string t3 = Maturity_Date.ToString("MMyy");
                return t1 + t3 + "=";
            }
            case "NZTB":
            {
                string t1 = "NZTB";
                string t3 = Maturity_Date.ToString("ddMMyy");
                return t1 + t3 + "=";
            }
            case "POLGB":
                return string.Concat(isin.AsSpan(0, 2), isin.AsSpan(6, 6), "=");
            case "RFLB":
            {
                string[] s = Name.Split(' ');
                // Takes the last token of Name, zero-padded to four characters, after "RU2".
                return "RU2" + s[^1].PadLeft(4, '0') + "=";
            }

            case "SACPI":
                return "ZAI" + StringExtensions.Right(Name, 4) + "=";

            case "SAGB":
            case "SGB":
            case "SGBI":
                return StringExtensions.Left(isin, 2) + StringExtensions.Right(Name, 4) + "=";

            case "SWISS":
                // Skips the ISIN's third character and takes eight characters from index 3.
                return string.Concat(isin.AsSpan(0, 2), isin.AsSpan(3, 8), "=");
            case "SWTB":
            {
                string t1 = "SE";
                string t3 = Maturity_Date.ToString("yyMM");
                return t1 + t3 + "T=";
            }
            case "UKTB":
                return StringExtensions.Left(isin, 2) + Maturity_Date.ToString("ddMMyy") + "=";
            case "GILT":
            case "UKTI":
                // t is the whole-percent part and d the eighths: Coupon 0.04125 gives t = 4 and d
                // = 33 % 8 = 1, so g = "E", and a 2030 maturity yields "GBT4E30=". A whole-percent
                // coupon leaves g empty.
                int t = (int)Math.Floor(Coupon * 100);
                int d = (int)Math.Round(Coupon * 800) % 8;
                string g = string.Empty;
                switch(d)
                {
                    case 1:
                    g = "E";
                    break;
                    case 2:
                    g = "Q";
                    break;
                    case 3:
                    g = "R";
                    break;
                    case 4:
                    g = "H";
                    break;
                    case 5:
                    g = "F";
                    break;
                    case 6:
                    g = "T";
                    break;
                    case 7:
                    g = "S";
                    break;
                }
                string entity = "GBT";
                if(Type == "UKTI")
                entity = "GBIL";
                string year = Maturity_Date.ToString("yy");
                string giltCode = string.Concat(entity, t, g, year, '=');
                return giltCode;
        }
        // Any Type not matched above falls through to null.
        return null;
    }



    /// <summary>
    /// True only when both ISIN and CUSIP are null; FIGI and ReutersCode play no part.
    /// </summary>
    public bool IsDummy()
    {
        return ISIN == null && CUSIP == null;
    }



    #region IEquatable
    /// <summary>
    /// Two bonds with the same Name but different ISINs or coupons are equal; string == compares
    /// ordinally and is case-sensitive.
    /// </summary>
    public bool Equals(MELVIFENBond? other)
    {
        if (other is null)
            return false;

        if (ReferenceEquals(this, other))
            return true;

        return Name == other.Name;
    }

    /// <summary>
    /// An object that is not a MELVIFENBond becomes null through the as cast and so compares
    /// unequal.
    /// </summary>
    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        return Equals(obj as MELVIFENBond);
    }

    /// <summary>
    /// Matches Equals by hashing Name only; a bond held in a hashed collection must keep its Name
    /// unchanged while it is there.
    /// </summary>
    public override int GetHashCode()
    {
        return Name?.GetHashCode() ?? 0;
    }

    /// <summary>
    /// object.Equals(left, right) is true for two nulls and false for one null, and otherwise calls
    /// the overridden Equals, so == and != accept null operands.
    /// </summary>
    public static bool operator ==(MELVIFENBond left, MELVIFENBond right)
    {
        return Equals(left, right);
    }

    public static bool operator !=(MELVIFENBond left, MELVIFENBond right)
    {
        return !Equals(left, right);
    }
    #endregion
}
