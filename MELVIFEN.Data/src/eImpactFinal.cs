/*
 * Impact (0, the default) or Final (1), numbered by declaration order.
 */
namespace MELVIFEN
{
    public enum eImpactFinal { Impact, Final }
}
