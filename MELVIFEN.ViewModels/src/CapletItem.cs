namespace MELVIFEN.ViewModels;

/// <summary>
/// A cell of a caplet volatility matrix: its caplets' volatility.
/// </summary>
public sealed class CapletItem
{
    public decimal Volatility { get; set; }
}
