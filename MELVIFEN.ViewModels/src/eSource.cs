/*
 * File is 0 and the default; Internet is 1.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eSource
  {
    File,
    Internet
  } ;
}
