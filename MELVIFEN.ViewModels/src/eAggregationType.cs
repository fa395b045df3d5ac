namespace MELVIFEN.ViewModels;

/// <summary>
/// How the values of a pivot field aggregate in a cell.
/// </summary>
public enum eAggregationType
{
    Sum,
    Average,
    Maximum,
    Minimum,
    /// <summary>
    /// The mean of the values weighed by those of the field's WeightField.
    /// </summary>
    Weighted,
}
