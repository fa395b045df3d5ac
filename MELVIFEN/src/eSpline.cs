using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// defines the spline to use when interpolating or loglinear linearly
    /// </summary>
    [HasDescription]
    public enum eSpline
    {
         /// <summary>
        /// no spline
        /// </summary>
        [Description("TT_NoSpline")] None,
        /// <summary>
        /// 1st kind: hermite resolution
        /// </summary>
        Hermite,
        /// <summary>
        /// 2nd kind: linear system resolution
        /// </summary>
        [Description("TT_CubicSpline")] Cubic,
        /// <summary>
        /// 3rd kind: Akima
        /// </summary>
        Akima,
        /// <summary>
        /// a cubic hermite spline with zero at spot rung
        /// </summary>
        [Description("TT_MonotoneConvex")] MonotoneConvex,
        /// <summary>
        /// monotone curve
        /// </summary>
        [Description("TT_MonotoneCubic")] MonotoneCubic,
        /// <summary>
        /// piecewise linear on the discount factor with flat extrapolation on rates
        /// </summary>
        LinearOnDF
    }
}
