/*
 * OIS is 0 and the default; RFR is 1.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eOISRate { OIS, RFR };
}
