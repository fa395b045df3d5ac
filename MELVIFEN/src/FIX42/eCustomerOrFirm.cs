namespace MELVIFEN.FIX42
{
    /// <summary>
    /// CustomerOrFirm (tag 204). CUSTOMER is 0, so an unset field reads as CUSTOMER.
    /// </summary>
    public enum eCustomerOrFirm : int
    {
        CUSTOMER = 0,
        FIRM = 1,
    }
}
