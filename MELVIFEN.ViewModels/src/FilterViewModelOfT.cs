namespace MELVIFEN.ViewModels;

/// <summary>
/// A filter on objects of type T.
/// </summary>
public class FilterViewModel<T> : FilterViewModel
{
    public FilterViewModel(bool isDetailed = false) : base(isDetailed) { }

    /// <inheritdoc/>
    public override Type Type => typeof(T);

    /// <summary>
    /// The items that the filter keeps: all when there is none.
    /// </summary>
    public IEnumerable<T> ApplyFilter(IEnumerable<T> items) =>
        Criteria is not { } criteria ? items : items.Where(item => InMemoryDataService.Evaluate(criteria, item!) is true);
}
