/*
 * Names two negative direction codes; the default, zero, matches neither member.
 */
namespace MELVIFEN.FIX44;

public enum eMsgDirection
{
    Receive = -117,
    Send = -118,
}
