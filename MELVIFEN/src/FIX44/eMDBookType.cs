/*
 * Names book depth kinds, coded 1 to 3; the default, zero, is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eMDBookType
{
    TopOfBook = 1,
    PriceDepth = 2,
    OrderDepth = 3
}
