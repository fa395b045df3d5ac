/*
 * Covered at 0, which is the default, and Uncovered at 1.
 */
namespace MELVIFEN.FIX44
{
    public enum eCoveredOrUncovered : int
    {
        Covered = 0,
        Uncovered = 1,
    }
}
