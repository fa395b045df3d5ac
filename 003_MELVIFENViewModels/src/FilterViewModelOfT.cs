namespace MELVIFEN.ViewModels;

/// <summary>
/// A filter on objects of type T.
/// </summary>
public class FilterViewModel<T>(bool isDetailed) : FilterViewModel(isDetailed)
{
    /// <inheritdoc/>
    public override Type Type => typeof(T);

    /// <summary>
    /// The items that the filter lets through.
    /// </summary>
    public IEnumerable<T> ApplyFilter(IEnumerable<T> items) =>
        Criteria is null ? items : items.Where(item => item is not null && InMemoryDataService.Evaluate(Criteria, item) is true);
}
