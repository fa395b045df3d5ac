namespace MELVIFEN.ViewModels;

/// <summary>
/// A cell of a swaption volatility matrix: the volatility of the swaptions of a currency at an expiry on a swap tenor.
/// </summary>
public sealed class SwaptionItem
{
    /// <summary>
    /// The cell of the given currency, expiry and swap tenor, holding the given volatility.
    /// </summary>
    public SwaptionItem(Currency ccy, Tenor expiry, Period tenor, decimal volatility)
    {
        Ccy = ccy;
        Expiry = expiry;
        Tenor = tenor;
        Volatility = volatility;
    }

    public Currency Ccy { get; }
    public Tenor Expiry { get; }
    public Period Tenor { get; }
    public decimal Volatility { get; set; }

    /// <summary>
    /// The swaption that the cell quotes: in its currency, expiring at its expiry, on the swap of its tenor that
    /// starts then.
    /// </summary>
    public DealViewModel CreateInstrument()
    {
        var dvm = DealViewModel.Create(eDealType.Swaption, MainViewModel.Instance);
        dvm.Main_CCY.SetValue(Ccy);
        var leg = dvm.Legs[0];
        leg.Expiry_Date.SetValue(Expiry);
        var start = leg.Expiry_Date.Date;
        var end = start.AddTenor(Tenor);
        leg.Flow_Start_Date.SetValue(start);
        leg.Start_Date.SetValue(start);
        leg.Flow_End_Date.SetValue(end);
        leg.End_Date.SetValue(end);
        return dvm;
    }
}
