namespace MELVIFEN.ViewModels;

/// <summary>
/// A cell of a spread option correlation matrix: the correlation of the two rates of a spread underlying at an expiry.
/// </summary>
public sealed class CorrelItem
{
    /// <summary>
    /// The cell of the given spread underlying and expiry, holding the given correlation.
    /// </summary>
    public CorrelItem(string underlying, Tenor expiry, decimal correlation)
    {
        Underlying = underlying;
        Expiry = expiry;
        Correlation = correlation;
    }

    public string Underlying { get; }
    public Tenor Expiry { get; }
    public decimal Correlation { get; set; }

    /// <summary>
    /// The single-look spread option that the cell quotes: on its spread underlying, fixed once at its expiry.
    /// </summary>
    public DealViewModel CreateInstrument()
    {
        var dvm = DealViewModel.Create(eDealType.SingleLookSpreadOption, MainViewModel.Instance);
        var leg = dvm.Legs[0];
        leg.Underlying.SetValue(Underlying);
        leg.Expiry_Date.SetValue(Expiry);
        return dvm;
    }
}
