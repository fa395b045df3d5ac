namespace MELVIFEN.ViewModels;

/// <summary>
/// A cell of a matrix of numbers: its value.
/// </summary>
public sealed class GridItem
{
    public decimal Value { get; set; }
}
