/*
 * Three booking types numbered 0 to 2; the default is RegularBooking.
 */
namespace MELVIFEN.FIX44
{
    public enum eBookingType : int
    {
        RegularBooking = 0,
        CFD = 1,
        TotalReturnSwap = 2,
    }
}
