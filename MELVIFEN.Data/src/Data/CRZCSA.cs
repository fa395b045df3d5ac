using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

/// <summary>
/// CSA (Credit Support Annex) represents a legal document that governs collateral arrangements
/// in financial transactions between two parties.
/// </summary>
public class CRZCSA : IEntity, IEquatable<CRZCSA>
{
    [System.ComponentModel.DataAnnotations.Key]
    public string Id { get; set; } = string.Empty;                                                         // CollateralAgreementID
    public string BaseCurrency { get; set; } = string.Empty;                                               // BaseCurrencyCode
    public string EligibleCurrencies { get; set; } = string.Empty;                                         // Eligible collateral currencies (comma separated)
    public string Discount { get; set; } = string.Empty;                                                   // CCY discounting curve
    [System.Text.Json.Serialization.JsonIgnore] public virtual ICollection<MELVIFENDeal> Deals { get; set; } = new HashSet<MELVIFENDeal>();
    [System.Text.Json.Serialization.JsonIgnore] public virtual ICollection<MELVIFENExposureLimit> ExposureLimits { get; set; } = new HashSet<MELVIFENExposureLimit>();
    [System.Text.Json.Serialization.JsonIgnore] public virtual ICollection<MELVIFENPortfolioResult> PortfolioResults { get; set; } = new HashSet<MELVIFENPortfolioResult>();
    public decimal PartyThreshold { get; set; }                                                            // PledgorThresholdAmount
    public decimal CtptyThreshold { get; set; }                                                            // PledgeeThresholdAmount
    public decimal MTA { get; set; }                                                                       // MinimumTransferAmount
    public decimal PartyIA { get; set; }                                                                  // PledgorIndependentAmount
    public decimal CtptyIA { get; set; }                                                                  // PledgeeIndependentAmount
    public int CallFrequency { get; set; }                                                                // MarginCallFrequencyNumber
    public bool HasInitialMargin { get; set; }
    public bool IsSTM { get; set; }
    public eCSAType Type { get; set; }                                                                    // CollateralAgreementTypeCode

    public bool Equals(CRZCSA? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        // CSAs are equal by Id alone. The other terms are ignored, which matches GetHashCode.
        return Id == other.Id;
    }

    public override bool Equals([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
    {
        return Equals(obj as CRZCSA);
    }

    public override int GetHashCode()
    {
        return Id?.GetHashCode() ?? 0;
    }

    public static bool operator ==(CRZCSA? left, CRZCSA? right)
    {
        return EqualityComparer<CRZCSA>.Default.Equals(left, right);
    }

    public static bool operator !=(CRZCSA? left, CRZCSA? right)
    {
        return !(left == right);
    }

    public override string ToString()
    {
        return Id;
    }
}
