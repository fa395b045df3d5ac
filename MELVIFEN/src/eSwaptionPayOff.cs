namespace MELVIFEN
{
    /// <summary>
    /// fixed-pay or fixed-receive
    /// </summary>
    public enum eSwaptionPayOff { Payer, Receiver, Straddle, Strangle, Collar };
}
