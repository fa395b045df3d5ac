/*
 * One series version of a CDS index family, keyed by Index, Ref_Date and Version. It holds its
 * constituents and points back to its family through Index. Equality and hashing use the same
 * three key fields. Series only appears in the identifier strings.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// RED_Id must be unique across all index versions.
/// </summary>
[Index("RED_Id", IsUnique = true, Name = "IX_CDSIndexTypes_RED_Id")]
public class CRZCDSIndexType :
    IEntity, IEquatable<CRZCDSIndexType>
{
    [Key]
    public string Index { get; set; } = string.Empty;

    [Key]
    public string Ref_Date { get; set; } = string.Empty;

    /// <summary>
    /// Series is neither a key nor part of equality. Two rows that differ only in Series compare
    /// equal.
    /// </summary>
    public int Series { get; set; }

    [Key]
    public int Version { get; set; }

    public string RED_Id { get; set; } = string.Empty;

    [ForeignKey("Index")]
    public virtual CRZCDSIndexFamily CDSIndexFamily { get; set; }

    public virtual ICollection<CRZCDSIndexConstituent> CDSIndexConstituents { get; set; } 
        = new HashSet<CRZCDSIndexConstituent>();

    /// <summary>
    /// For example, Series 38 and Version 2 give "S38:V2". ToString adds the Index in front of this
    /// same pattern.
    /// </summary>
    public string GetVersionId() => $"S{Series}:V{Version}";

    #region Equality
    public override bool Equals(object obj) => Equals(obj as CRZCDSIndexType);

    public bool Equals(CRZCDSIndexType other)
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
        return Index == other.Index &&
            Ref_Date == other.Ref_Date &&
            Version == other.Version;
    }

    /// <summary>
    /// Combines exactly the three fields that Equals compares, so equal instances hash alike.
    /// </summary>
    public override int GetHashCode() =>
        HashCode.Combine(Index, Ref_Date, Version);

    public static bool operator ==(CRZCDSIndexType left, CRZCDSIndexType right) =>
        object.Equals(left, right);

    public static bool operator !=(CRZCDSIndexType left, CRZCDSIndexType right) =>
        !object.Equals(left, right);
    #endregion Equality

    public override string ToString() =>
        $"{Index}:S{Series}:V{Version}";
}
