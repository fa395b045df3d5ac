/*
 * Pricer outputs as bit flags, so several can be requested together with OR; Scope tags mark
 * scalar or surface outputs.
 */
using System;
using System.Linq;

namespace MELVIFEN
{
    /// <summary>
    /// different kind of output from a pricer
    /// </summary>
    [Flags]
    public enum eOutput
    {
        None = 0,

        /// <summary>
        /// Each member is a distinct power of two, so UnitPrice | Forward_Price = 5.
        /// </summary>
        [Scope(eScope.Scalar)]UnitPrice = 1,
        [Scope(eScope.Scalar)]Price_bpRunning = 2,
        [Scope(eScope.Scalar)]Forward_Price = 4,
        Accrued_Clean_Price = 8,
        Intrinsic_Time_Value = 16,
        Accounting_Value = 32,
        MonteCarloError = 64,

        [Scope(eScope.Surface)]IR_Volatility = 128, [Scope(eScope.Surface)]FX_Volatility = 256, [Scope(eScope.Surface)]EQ_Volatility = 512, [Scope(eScope.Surface)]CO_Volatility = 1024, [Scope(eScope.Surface)]CC_Volatility = 2048, [Scope(eScope.Surface)]CR_Volatility = 4096, [Scope(eScope.Surface)]SO_Correlation = 8192,
        [Scope(eScope.Surface)]Credit_Par_Spread=16384,
        [Scope(eScope.Surface)]Credit_Quoted_Spread=32768,
        /// <summary>
        /// Alias of None: both are 0, so HasFlag(VALUE) is true for any value.
        /// </summary>
        VALUE = None
    }
}
