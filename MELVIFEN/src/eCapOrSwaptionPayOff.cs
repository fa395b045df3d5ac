/*
 * Cap and swaption payoff kinds, numbered from zero in declared order.
 */
namespace MELVIFEN
{
    public enum eCapOrSwaptionPayOff
    {
        Cap,
        Floor,
        Payer,
        Receiver,
        Straddle,
        Strangle,
        Collar,
    }
}
