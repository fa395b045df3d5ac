/*
 * Option flags; All equals 3, combining both individual flags.
 */
using System;

namespace MELVIFEN.ViewModels;

[Flags]
public enum eAmendCreditRefOptions
{
    None = 0,
    Basic = 1,
    CheckCreditFromBloomberg = 2,
    All = Basic | CheckCreditFromBloomberg,
}
