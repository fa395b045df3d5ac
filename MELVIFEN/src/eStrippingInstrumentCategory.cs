namespace MELVIFEN
{
    /// <summary>
    /// per market conventions, the convention for resetting an instrument
    /// </summary>
    public enum eStrippingInstrumentCategory
    {
        /// <summary>
        /// when an instrument doesn't have start date and maturity date
        /// </summary>
        Outright,
        /// <summary>
        /// when an instrument has multiple legs on different underlying, like IBOR-RFR spread swap
        /// </summary>
        Spread,
        /// <summary>
        /// fx points where the forwards curves sets the fx points between the units of a cross of currencies (EUR/USD) and should be rebooted at maturity date
        /// </summary>
        FXPoints
    }
}
