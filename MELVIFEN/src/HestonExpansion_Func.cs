/*
 * Prices options as a Black–Scholes price at total variance varT plus an expansion correction with
 * coefficients a1, a2 and b0. GetPrice_Func builds Gaussian-density terms H1 to H6 at d and
 * combines them into X1 to X5 with binomial weights. It then adds weighted differences of those
 * terms to the base price. Negative totals are floored at zero.
 */
using System;
using System.Numerics;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN
{
    [Immutable]
    public sealed class HestonExpansion_Func :
          AssetSmileInPrice_Func
    {
        #region Attributes
        private readonly Function _varT;  // int_0^{T}v_t * dt

        private readonly Function _a1;
        private readonly Function _a2;
        private readonly Function _b0;

        #endregion

        #region Constructors
        public HestonExpansion_Func(Function fwd, double T, Function varT, Function a1, Function a2, Function b0)
            : base(fwd, T)
        {
            _varT = varT;
            _a1 = a1;
            _a2 = a2;
            _b0 = b0;
        }
        #endregion

        #region Methods

        public override Function GetPrice_Func(eOptionType optionType, Function strike)
        {
            var V = Function.Sqrt(_varT);
            // d is d1 in total-variance form. For example, forward 100, strike 100 and varT 0.04
            // give V = 0.2 and d = 0.1.
            var d = Function.Log(this.Forward / strike) / V + 0.5 * V;
            var d2 = d.Sqr();
            (var N, var n) = Function.NormDistrib(d);

            var H1 = N - 1d;
            // H2 to H6 are n(d) times Hermite polynomials in d, divided by rising powers of V.
            var H2 = n / V;
            var H3 = -d * n / V.Sqr();
            var H4 = n * (d2 - 1d) / Function.Pow(V, 3);
            var H5 = n * (-d2 * d + 3 * d) / Function.Pow(V, 4);
            var H6 = n * (d2 * d2 - 6 * d2 + 3) / Function.Pow(V, 5);

            // Xj weights H1, H2, and so on by binomial coefficients: 1,1; 1,2,1; 1,3,3,1;
            // 1,4,6,4,1; 1,5,10,10,5,1.
            var X1 = this.Forward * (H1 + H2);
            var X2 = this.Forward * (H1 + 2 * H2 + H3);
            var X3 = this.Forward * (H1 + 3 * H2 + 3 * H3 + H4);
            var X4 = this.Forward * (H1 + 4 * H2 + 6 * H3 + 4 * H4 + H5);
            var X5 = this.Forward * (H1 + 5 * H2 + 10 * H3 + 10 * H4 + 5 * H5 + H6);

            var V1 = _a1 * 0.5 * (X2 - X1);
            V1 += _a2 * 0.5 * (X3 - X2);
            V1 += _b0 * 0.25 * (X3 - 2 * X2 + X1);
            // The a1-squared term enters with weight a1²/2.
            var coeff = 0.5 * _a1 * _a1;
            V1 += coeff * 0.25 * (X5 - 2 * X4 + X3);
            // The correction is the same for calls and puts (its H1 terms cancel), so put-call parity holds.
            // The base price uses vol sqrt(varT/T). For example, varT = 0.04 and T = 1 give 0.2.
            var bsVol = Function.Sqrt(_varT / this.ExpiryTime);
            var V0 = BlackScholes_Func.Price(this.Forward, strike, bsVol, this.ExpiryTime, optionType);
            V1 += V0;
            if (V1.Value < 0d) V1 = Function.Zero;
            return V1;
        }


        [ExcludeFromCodeCoverage]
        public override AssetSmile_Func Multiply(double factor)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
