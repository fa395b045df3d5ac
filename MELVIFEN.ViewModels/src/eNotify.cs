/*
 * Bit flags; Always is OnSuccess|OnError, 0x3, and Never is 0.
 */
using System;
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  [Flags]
  public enum eNotify
  {
    Never = 0,
    OnError = 0x1,
    OnSuccess = 0x2,
    Always = OnSuccess | OnError
  };
}
