using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A filter on objects of a type, which the filter view lets the user write.
/// </summary>
public interface IFilter
{
    /// <summary>
    /// The type of the objects filtered.
    /// </summary>
    Type Type { get; }

    /// <summary>
    /// Whether the view offers the detailed fields of the type.
    /// </summary>
    bool IsDetailed { get; }

    /// <summary>
    /// The filter, or null for none.
    /// </summary>
    CriteriaOperator? Criteria { get; set; }
}
