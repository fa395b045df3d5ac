/*
 * Bit flags; All is Capital|InitialMargin|XVA, 0x7, and None is 0.
 */
using System;

namespace MELVIFEN.ViewModels
{
  [Flags]
  public enum eGlobalMeasure
  {
    None = 0,
    Capital = 0x1,
    InitialMargin = 0x2,
    XVA = 0x4,
    All = Capital | InitialMargin | XVA
  } ;
}
