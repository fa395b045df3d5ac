/*
 * Bit flags; All is FromCommandMenu|FromTask, 3, and None is 0.
 */
using System;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [Flags]
  public enum ePropertyExclude
  {
    None = 0,
    FromCommandMenu = 1,
    FromTask = 2,
    All = FromCommandMenu | FromTask
  } ;
}
