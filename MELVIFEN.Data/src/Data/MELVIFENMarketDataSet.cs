using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A market data set of a superset. A set inherits the data of its parent set (in the same
/// superset); a root names itself as its parent.
/// </summary>
public class MELVIFENMarketDataSet : IEntity, IEquatable<MELVIFENMarketDataSet>
{
    [Key]
    public string SuperSet { get; set; } = "MELVIFEN";

    [Key]
    public string Set_ { get; set; } = string.Empty;

    public string Parent { get; set; } = string.Empty;

    public decimal? CutOffTime { get; set; }

    public bool IsLive { get; set; }

    public bool IsLocal { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(SuperSet) + "," + nameof(Parent))]
    public virtual MELVIFENMarketDataSet? ParentSet { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENMarketDataSet> Children { get; set; } = new HashSet<MELVIFENMarketDataSet>();

    [JsonIgnore]
    public virtual ICollection<MELVIFENMarketData> MarketData { get; set; } = new HashSet<MELVIFENMarketData>();

    [JsonIgnore]
    public virtual ICollection<MELVIFENMarketDataAudit> MarketDataAudits { get; set; } = new HashSet<MELVIFENMarketDataAudit>();

    [JsonIgnore]
    public virtual ICollection<MELVIFENPortfolioResult> PortfolioResults { get; set; } = new HashSet<MELVIFENPortfolioResult>();

    /// <summary>
    /// True when set is an ancestor of this set: its parent, its parent's parent and so on up to
    /// the root. A set does not inherit from itself.
    /// </summary>
    public bool InheritsFrom(MELVIFENMarketDataSet set)
    {
        var current = this;

        // The walk stops at a root, whose parent set is itself or not loaded.
        while (current.ParentSet is { } parent && !parent.Equals(current))
        {
            if (parent.Equals(set))
                return true;

            current = parent;
        }

        return false;
    }

    /// <summary>
    /// The root of the set's chain of parents, read through the data provider: the first set that
    /// names itself, or nothing, as its parent.
    /// </summary>
    public MELVIFENMarketDataSet GetRoot()
    {
        var current = this;
        while (!string.IsNullOrEmpty(current.Parent) && current.Parent != current.Set_)
            current = DataProvider.Provider.GetSet(current.SuperSet, current.Parent);
        return current;
    }

    /// <summary>
    /// True for a root: a set that names itself, or nothing, as its parent.
    /// </summary>
    public bool IsRoot() => string.IsNullOrEmpty(Parent) || Parent == Set_;

    /// <summary>
    /// The set as the user types it: "superset|set".
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public string DisplayedKey => $"{SuperSet}|{Set_}";

    #region Equality
    public bool Equals(MELVIFENMarketDataSet? other) => other is not null && SuperSet == other.SuperSet && Set_ == other.Set_;

    public override bool Equals(object? obj) => Equals(obj as MELVIFENMarketDataSet);

    public override int GetHashCode() => HashCode.Combine(SuperSet, Set_);
    #endregion Equality

    public override string ToString() => Set_;
}
