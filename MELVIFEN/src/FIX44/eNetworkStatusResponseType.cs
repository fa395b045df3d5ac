/*
 * Names two response kinds, 1 and 2; the default, zero, is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eNetworkStatusResponseType
{
    Full = 1,
    IncrementalUpdate = 2
}
