/*
 * CSharp is 0 and the default; Python is 1.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eLanguage
  {
    CSharp, Python
  } ;
}
