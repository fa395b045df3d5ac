/*
 * Names two codes, 0 and 1; the default value reads as Put.
 */
namespace MELVIFEN.FIX44;

public enum ePutOrCall
{
    Put = 0,
    Call = 1
}
