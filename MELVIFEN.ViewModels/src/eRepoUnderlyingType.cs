/*
 * Bond is 0 and the default; Equity is 1 and Commodity is 2.
 */
using MELVIFEN;


namespace MELVIFEN.ViewModels
{
  public enum eRepoUnderlyingType { Bond, Equity, Commodity };
}
