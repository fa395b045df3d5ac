using System;

namespace MELVIFEN
{
    /// <summary>
    /// specifies which vols to consider for calibration
    /// </summary>
    [Flags]
    public enum eRateCalibration
    {
        None = 0,
        /// <summary>
        /// diagonal co-terminal
        /// </summary>
        Diag = 0x01,
        /// <summary>
        /// caplets
        /// </summary>
        Cap = 0x02,
        /// <summary>
        /// M for Melloy
        /// </summary>
        _3M = 0x04,
        /// <summary>
        /// C for cube
        /// </summary>
        _6M = 0x08,
        /// <summary>
        /// represents the (1Y, n) vol
        /// </summary>
        _1Y = 0x10,
        /// <summary>
        /// Each tenor has its own bit so several can be selected together. The next free bit after
        /// _30Y is 0x400.
        /// </summary>
        _2Y = 0x20,
        _5Y = 0x40,
        _10Y = 0x80,
        _20Y = 0x100,
        _30Y = 0x200
    }
}
