/*
 * Bit flags that combine with the | operator: Bond|Equity is 5, All sets all six bits (63), and
 * None is 0.
 */
using System;

namespace MELVIFEN
{
    [Flags]
    public enum eInsertableEntity { None = 0, Bond = 1, Counterparty = 2, Equity = 4, Fixing = 8, FXFixing = 16, SecurityFixing = 32, All = Bond | Counterparty| Equity | Fixing | FXFixing | SecurityFixing}
}
