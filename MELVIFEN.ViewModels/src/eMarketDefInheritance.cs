/*
 * Bit flags of inherited parts; All is 0x1F, and AllExceptSetAndDate clears bit 0x1 from it,
 * giving 0x1E.
 */
using System;

namespace MELVIFEN.ViewModels
{
  [Flags]
  public enum eMarketDefInheritance
  {
    None = 0,
    SetAndDate = 0x1,
    Scenarios = 0x2,
    SyntheticYieldCurves = 0x4,
    SyntheticCommodityCurves = 0x8,
    CounterpartyOverrides = 0x10,
    All = SetAndDate | Scenarios | SyntheticYieldCurves | SyntheticCommodityCurves | CounterpartyOverrides,
    AllExceptSetAndDate = All & ~SetAndDate
  }
}
