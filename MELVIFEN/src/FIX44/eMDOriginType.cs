/*
 * Names origin codes 0 to 2; an unset value reads as Book.
 */
namespace MELVIFEN.FIX44;

public enum eMDOriginType
{
    Book = 0,
    OffBook = 1,
    Cross= 2
}
