/*
 * Names request results 0 to 4, plus Other at 99; the default is ValidRequest.
 */
namespace MELVIFEN.FIX44;

public enum ePosReqResult
{
    ValidRequest = 0,
    InvalidOrUnsupportedRequest = 1,
    NoPositionsFoundThatMatchCriteria = 2,
    NotAuthorizedToRequestPositions = 3,
    RequestForPositionNotSupported = 4,
    Other = 99
}
