/*
 * Four adjustment types numbered 0 to 3; the default value is ProcessRequestAsMarginDisposition.
 */
namespace MELVIFEN.FIX44
{
    public enum eAdjustmentType : int
    {
        ProcessRequestAsMarginDisposition = 0,
        DeltaPlus = 1,
        DeltaMinus = 2,
        Final = 3,
    }
}
