/*
 * Five settlement instruction types numbered 0 to 4; the default is UseDefaultInstructions.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocSettlInstType : int
    {
        UseDefaultInstructions = 0,
        DeriveFromParametersProvided = 1,
        FullDetailsProvided = 2,
        SSIDBIDsProvided = 3,
        PhoneForInstructions = 4,
    }
}
