/*
 * Horizontal is 0 and the default; Vertical is 1.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eOrientation
  {
    Horizontal,
    Vertical
  } ;
}
