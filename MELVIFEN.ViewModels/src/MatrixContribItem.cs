namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of a contribution laid out as a tenor matrix: its tenor, the stickiness of its quotes and its spread.
/// </summary>
public abstract class MatrixContribItem : GenericContribItem
{
    /// <summary>
    /// Creates a row of the given matrix contribution.
    /// </summary>
    protected MatrixContribItem(IMatrixContribViewModel parent) : base(parent) { }

    [Column]
    public string Tenor { get; set; } = string.Empty;

    [Column]
    public double Stickiness { get; set; }

    [Column]
    public decimal Spread { get; set; }
}
