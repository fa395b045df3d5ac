using System.Reflection;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A field of a portfolio screen's pivot table: a property of its results (a path, "MELVIFENDeal.Book"), the
/// area it stands in and how it shows.
/// </summary>
public sealed class PivotViewModel
{
    /// <summary>
    /// The path of the property in the results.
    /// </summary>
    public string Name { get; init; } = null!;

    public string Title { get; init; } = null!;

    /// <summary>
    /// The type of the property's values.
    /// </summary>
    public Type Type { get; init; } = null!;

    public eFormat Format { get; init; }

    /// <summary>
    /// Whether the figure sums over the rows it aggregates.
    /// </summary>
    public bool Aggregate { get; init; } = true;

    /// <summary>
    /// How the field's values aggregate in a cell.
    /// </summary>
    public eAggregationType AggregationType { get; init; } = eAggregationType.Sum;

    /// <summary>
    /// The fields that the rows of a cell must agree on for it to show an aggregate.
    /// </summary>
    public string[] PropertiesRequiredToAggregate { get; init; } = [];

    /// <summary>
    /// The field that weighs the values of a weighted aggregate.
    /// </summary>
    public string? WeightField { get; init; }

    /// <summary>
    /// Whether a date shows as its year and month too.
    /// </summary>
    public bool SplitDate { get; init; }

    public bool IsRightAligned { get; init; }

    /// <summary>
    /// The width of the field's column (0: the table's).
    /// </summary>
    public double Width { get; init; }

    /// <summary>
    /// The folder of the field in the field list: the object of the results that holds it.
    /// </summary>
    public string? Folder { get; init; }

    public eArea Area { get; set; }

    /// <summary>
    /// The place of the field in its area, as the table last showed it (-1: none).
    /// </summary>
    public int AreaIndex { get; set; } = -1;

    public bool Visible { get; set; }

    /// <summary>
    /// The fields of results of type t: each public property, as its [Pivot] says, else a number in the data area
    /// and the rest in the filter area; the properties of the deal and of the other objects that the results
    /// hold, one level down, in the filter area.
    /// </summary>
    public static List<PivotViewModel> GetPivots(Type t)
    {
        var pivots = new List<PivotViewModel>();
        foreach (var property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
        {
            var type = property.PropertyType;
            if (type.IsClass && type != typeof(string))
            {
                pivots.AddRange(type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetIndexParameters().Length == 0 && (p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                    .Select(p => new PivotViewModel { Name = $"{property.Name}.{p.Name}", Title = p.Name, Type = p.PropertyType, Area = eArea.FilterArea, Folder = property.Name }));
                continue;
            }
            var pivot = property.GetCustomAttribute<PivotAttribute>();
            pivots.Add(new PivotViewModel
            {
                Name = property.Name, Title = pivot?.Title ?? property.Name, Type = type, Format = pivot?.Format ?? eFormat.None,
                Aggregate = pivot?.Aggregate ?? true, Area = pivot?.FieldArea ?? (type.IsNumeric() ? eArea.DataArea : eArea.FilterArea),
            });
        }
        foreach (var pivot in pivots)
            pivot.Visible = pivot.Area != eArea.FilterArea;
        return pivots;
    }
}
