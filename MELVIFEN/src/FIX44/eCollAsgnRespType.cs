/*
 * Four response types numbered 0 to 3; the default is Received.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollAsgnRespType : int
    {
        Received = 0,
        Accepted = 1,
        Declined = 2,
        Rejected = 3,
    }
}
