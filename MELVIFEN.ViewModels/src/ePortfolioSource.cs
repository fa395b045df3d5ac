/*
 * Bit flags; Database|FlatFile gives 3, though no member names that union.
 */
using System;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [Flags]
  public enum ePortfolioSource
  {
    None = 0,
    Database = 1,       
    FlatFile = 2      
  } ;
}
