using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A field holding a filter (criteria) on objects of a type, which the filter editor builds.
/// </summary>
public abstract class FilterViewModel : PropertyViewModel
{
    /// <summary>
    /// A filter, detailed when the editor offers every property of the type.
    /// </summary>
    protected FilterViewModel(bool isDetailed) => IsDetailed = isDetailed;

    /// <summary>
    /// The type of the objects filtered.
    /// </summary>
    public abstract Type Type { get; }

    /// <summary>
    /// Whether the editor offers every property of the type.
    /// </summary>
    public bool IsDetailed { get; }

    private CriteriaOperator? _Criteria;
    /// <summary>
    /// The filter; none lets every object through.
    /// </summary>
    public CriteriaOperator? Criteria
    {
        get => _Criteria;
        set => SetValue(ref _Criteria, value);
    }
}
