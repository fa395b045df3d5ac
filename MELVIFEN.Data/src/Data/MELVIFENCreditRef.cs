/*
 * A credit reference that counterparties share through their CreditRefId. It holds curve names,
 * sector, region, rating id and the credit events recorded against it. Equality and hashing use
 * CreditRefId only, and RED_Id is unique among references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN.Data;

[Index("RED_Id", IsUnique = true, Name = "IX_CreditRefs_RED_Id")]
public class MELVIFENCreditRef : IEntityWithLocalDBCache, IEntity, IEquatable<MELVIFENCreditRef>
{
    /// <summary>
    /// Both collections start empty, so a new reference can have items added without null checks.
    /// </summary>
    public MELVIFENCreditRef()
    {
        Counterparties = new HashSet<MELVIFENCounterparty>();
        CreditEvents = new HashSet<MELVIFENCreditEvent>();
    }

    [Key]
    public string CreditRefId { get; set; } = string.Empty;

    public string FundingCurve { get; set; }

    public string CreditCurve { get; set; }

    public eSector Type { get; set; }

    public eRegion Region { get; set; }

    public string RatingId { get; set; } = string.Empty;

    public string RED_Id { get; set; }

    public virtual ICollection<MELVIFENCounterparty> Counterparties { get; set; }
    public virtual ICollection<MELVIFENCreditEvent> CreditEvents { get; set; }

    #region Equality and Order
    /// <summary>
    /// NotNullWhen(true) holds because Equals returns false for null, so callers may treat obj as
    /// non-null after a true result.
    /// </summary>
    public override bool Equals([NotNullWhen(true)] object obj) => Equals(obj as MELVIFENCreditRef);

    /// <summary>
    /// Equality uses CreditRefId only. Curve names and rating do not affect it.
    /// </summary>
    public bool Equals(MELVIFENCreditRef other)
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
        return CreditRefId == other.CreditRefId;
    }

    /// <summary>
    /// Matches Equals because only CreditRefId is hashed. A null CreditRefId hashes to 0.
    /// </summary>
    public override int GetHashCode() => CreditRefId?.GetHashCode() ?? 0;

    public static bool operator ==(MELVIFENCreditRef left, MELVIFENCreditRef right) =>
        object.Equals(left, right);

    public static bool operator !=(MELVIFENCreditRef left, MELVIFENCreditRef right) =>
        !object.Equals(left, right);

    public override string ToString() => CreditRefId;

    #endregion Equality
}
