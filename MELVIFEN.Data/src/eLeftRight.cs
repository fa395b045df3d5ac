/*
 * Left (0) or Right (1); default(eLeftRight) is Left.
 */
namespace MELVIFEN
{
    public enum eLeftRight {Left, Right }
}
