/*
 * Event types numbered 1 to 6, plus Other at 99; zero is unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eEventType : int
    {
        Put = 1,
        Call = 2,
        Tender = 3,
        SinkingFundCall = 4,
        Activation = 5,
        Inactiviation = 6,
        Other = 99,
    }
}
