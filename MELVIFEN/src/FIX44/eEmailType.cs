/*
 * New, Reply and AdminReply numbered 0 to 2; the default is New.
 */
namespace MELVIFEN.FIX44
{
    public enum eEmailType : int
    {
        New = 0,
        Reply = 1,
        AdminReply = 2,
    }
}
