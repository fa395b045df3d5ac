/*
 * NOT and QTY are pinned to 0 and 1; NOT is the default.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eQuantityType
  {
    NOT = 0,
    QTY = 1
  }
}
