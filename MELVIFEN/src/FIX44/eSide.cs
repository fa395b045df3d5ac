/*
 * Side codes for field 54, stored as integers although the summary gives the field type as char.
 */
namespace MELVIFEN.FIX44
{
    /// <summary>
    /// Side [Fld(54)] (char)
    /// </summary>
    public enum eSide : int
    {
        /// <summary>
        /// Values start at 1 with no zero member, so an unset or default eSide matches no named
        /// side.
        /// </summary>
        Buy = 1,
        
        Sell = 2,
        
        BuyMinus = 3,
        
        SellPlus = 4,
        
        SellShort = 5,
        
        SellShortExempt = 6,
        
        Undisclosed = 7,
        
        Cross = 8,
        
        CrossShort = 9,
        
        CrossShortExempt = 10,
        
        AsDefined = 11,
        
        Opposite = 12,
        
        Subscribe = 13,
        
        Redeem = 14,
        
        Lend = 15,
        
        Borrow = 16
    }
}
