/*
 * Names two methods, 0 and 1; the default is ProRata.
 */
namespace MELVIFEN.FIX44;

public enum ePreallocMethod
{
    ProRata = 0,
    DoNotProRata = 1
}
