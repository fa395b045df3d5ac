/*
 * Handling instructions as negative ints, several of which share one value: AddOnOrder and
 * AllOrNone are both -100, and the five names from MarketAtOpen to MinimumQuantity are all -112.
 * Names that share a value compare equal, so a switch cannot give them separate cases, and
 * converting the value back to text yields only one of the names.
 */
namespace MELVIFEN.FIX44
{
    public enum eCustOrderHandlingInst : int
    {
        AddOnOrder = -100,
        AllOrNone = -100,
        CashNotHeld = -102,
        DirectedOrder = -103,
        ExchangeForPhysicalTransaction = -104,
        FillOrKill = -105,
        ImbalanceOnly = -422,
        ImmediateOrCancel = -108,
        LimitOnOpen = -111,
        LimitOnClose = -111,
        MarketAtOpen = -112,
        MarketAtClose = -112,
        MarketOnOpen = -112,
        MarketOnClose = -112,
        MinimumQuantity = -112,
        NotHeld = -545,
        OverTheDay = -114,
        Pegged = -115,
        ReserveSizeOrder = -117,
        StopStockTransaction = -118,
        Scale = -118,
        TimeOrder = -119,
        TrailingStop = -712,
        Work = -122,
    }
}
