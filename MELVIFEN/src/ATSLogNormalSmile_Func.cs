/*
 * Builds a volatility smile at one expiry by interpolating volatilities over strikes with a spline
 * and flooring the result at zero. The constructor keeps the strike and volatility arrays and
 * builds the spline from them. Multiply builds a new instance from the stored arrays with scaled
 * volatilities, so an existing spline is never changed.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;

namespace MELVIFEN
{
    /// <summary>
    /// Linear or Cubic spline on the volatility, floored at zero
    /// </summary>
    [Immutable]
    public sealed class ATSLogNormalSmile_Func :
          AssetSmileInVolatility_Func
    {
        #region Attributes
        private readonly IInterpolation_Func _spline;    // SplineWithExtrapolation
        private readonly ImmutableArray<Function> _strikes;
        private readonly ImmutableArray<Function> _vols;
        public eAssetVolModel Model { get; }
        #endregion

        #region Constructors
        public ATSLogNormalSmile_Func(eAssetVolModel model, Function fwd, double T, IList<Function> strikes, IList<Function> vols)
            : base(fwd, T)
        {
            // Only the two spline models are accepted. The model then sets both the spline order
            // and how values beyond the end strikes are extrapolated.
            Contract.Requires(model == eAssetVolModel.LinearSpline || model == eAssetVolModel.CubicSpline);
            this.Model = model;
            _strikes = strikes.ToImmutableArray();
            _vols = vols.ToImmutableArray();
            if (model == eAssetVolModel.LinearSpline)
            {
                // Linear spline with flat extrapolation: beyond the strike range the end
                // volatility is held.
                _spline = new SplineWithExtrapolation_Func(_strikes.ToArray(), vols.ToArray(), isCubic: false, eExtrapolation.Flat);
            }
            else
            {
                // The cubic spline is paired with linear extrapolation, which can go negative far
                // from the quotes. The floor in GetLogVolatility catches that.
                _spline = new SplineWithExtrapolation_Func(_strikes.ToArray(), vols.ToArray(), isCubic: true, eExtrapolation.Linear);
            }
        }
        #endregion

        #region Methods
        public override Function GetVolatility_Func(Function strike)
        {
            return GetLogVolatility(strike);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Function GetLogVolatility(Function strike)
        {
            var logVol = _spline.Interpolate(strike);
            return Function.Max(logVol, 0d);
        }

        public override AssetSmile_Func Multiply(double factor)
        {
            // A factor of 1 returns the same instance, which the immutable design allows.
            if (factor == 1d) return this;
            return new ATSLogNormalSmile_Func(this.Model, this.Forward, this.ExpiryTime, _strikes, _vols.Multiply(factor));
        }
        #endregion
    }
}
