/*
 * Builds a smile by Gaussian-kernel regression of volatility on strike. The value is a normalized
 * sum of per-strike coefficients, each weighted by a Gaussian in the distance to a quoted strike.
 * The constructor sets the kernel width from the middle quote and solves a linear system so the
 * smile passes through every quoted volatility. GetVolatility_Func evaluates that ratio at any
 * strike. GetImpliedVolatilityAndDerivatives also returns its first two derivatives in
 * log-moneyness. With a single quote the smile is flat at that volatility.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN
{
    /// <summary>
    /// Interpolation by Gaussian Kernels
    /// </summary>
    [Immutable]
    public sealed class GaussianKernelSmile_Func :
          AssetSmileInVolatility_Func
        , IClosedFormulaSmile_Func
    {
        #region Attributes
        public ImmutableArray<Function> Strikes { get; }

        private readonly ImmutableArray<Function> _vols;
        private readonly ImmutableArray<Function> _alphas;
        /// <summary>
        /// Stays zero in the one-strike case, where no kernel is built.
        /// </summary>
        private readonly Function _invLambda2 = Function.Zero;
        private readonly Function _vol = Function.Zero;
        #endregion
        #region Constructors
        public GaussianKernelSmile_Func(Function Forward, double T, IList<Function> strikes, IList<Function> vols)
            : this(Forward, T, T, strikes, vols)
        {
        }
        public GaussianKernelSmile_Func(Function Forward, double T, double Tstrip, IList<Function> strikes, IList<Function> vols)
            : base(Forward, T)
        {
            this.Strikes = strikes.ToImmutableArray();
            _vols = vols.ToImmutableArray();
            int n = strikes.Count;
            if (n > 1)
            {
                var A = new Function[n][];
                // The kernel width is an absolute strike scale: forward times the middle quote's
                // volatility times sqrt(Tstrip). For example, forward 100, volatility 0.2 and
                // Tstrip 1 give sigma 20 and _invLambda2 = 1/400.
                var sigma = Forward * vols[n / 2] * Math.Sqrt(Tstrip);
                _invLambda2 = 1d / sigma.Sqr();
                for (int k = 0; k < n; k++)
                {
                    A[k] = Function.CreateVector(n);
                    var sum = Function.Zero;
                    for (int i = 0; i < n; i++)
                    {
                        // Row k holds the kernel weights centred at strike k. Dividing by their
                        // sum makes each row add to one, matching the normalized ratio used when
                        // evaluating.
                        var a = Function.Exp(-0.5 * _invLambda2 * (strikes[i] - strikes[k]).Sqr());
                        A[k][i] = a;
                        sum += a;
                    }
                    for (int i = 0; i < n; i++)
                    {
                        A[k][i] /= sum;
                    }
                }
                var vards = vols.ToArray();
                // Solving A·alpha = vols makes the evaluated ratio at each quoted strike equal its
                // quoted volatility.
                _alphas = new Matrix_<Function>(A).Solve(vards, eLinearSystemSolvingMethod.GaussJordan).ToImmutableArray();
            }
            else
            {
                _vol = vols[0];
            }
        }
        #endregion
        #region Methods

        #region Interpolations

        public override Function GetVolatility_Func(Function strike)
        {
            if (this.Strikes.Length == 1) return _vol;
            Function Top = Function.Zero, Bottom = Function.Zero;
            for (int k = 0; k < this.Strikes.Length; k++)
            {
                var upper = Function.Exp(-0.5 * _invLambda2 * (strike - this.Strikes[k]).Sqr());
                Top += _alphas[k] * upper;
                Bottom += upper;
            }
            // If every kernel underflows to zero, far from all strikes, zero is returned instead
            // of dividing by zero.
            if (Bottom.Value == 0d) return Function.Zero;
            // Negative interpolated values are floored at zero.
            return Function.Max(0d, Top/Bottom);
        }

        public override AssetSmile_Func Multiply(double factor)
        {
            if (factor == 1d) return this;
            // The rebuild passes ExpiryTime as Tstrip, and the width also scales with the middle
            // volatility, so the kernels are refitted.
            return new GaussianKernelSmile_Func(this.Forward, this.ExpiryTime, this.Strikes, _vols.Multiply(factor));
        }
        #endregion

        #region IClosedFormulaSmileModel
        public Function[] GetImpliedVolatilityAndDerivatives(Function logMoneyness)
        {
            // A flat smile has zero first and second derivatives.
            if (this.Strikes.Length == 1) return [_vol, Function.Zero, Function.Zero];
            var F = this.Forward * Function.Exp(logMoneyness);
            var E = new Function[this.Strikes.Length];
            var dE = new Function[this.Strikes.Length];
            var d2E = new Function[this.Strikes.Length];
            for (int k = 0; k < this.Strikes.Length; k++)
            {
                var moneyness2 = (F - this.Strikes[k]).Sqr();
                E[k] = Function.Exp(-0.5 * _invLambda2 * moneyness2);
                // Each kernel's derivatives are first taken in F, then turned into log-moneyness
                // derivatives by the chain rule: d/dx = F·d/dF and d²/dx² = F²·d²/dF² + F·d/dF.
                // The second derivative is converted before dE is overwritten.
                dE[k] = -E[k] * (F - this.Strikes[k]) * _invLambda2;
                d2E[k] = E[k] * (moneyness2 * _invLambda2 - 1) * _invLambda2;
                d2E[k] = d2E[k] * F.Sqr() + dE[k] * F;
                dE[k] = dE[k] * F;
            }
            var output = new Function[3];
            var Top = Function.Zero;
            var dTop = Function.Zero;
            var d2Top = Function.Zero;
            var Bottom = Function.Zero;
            var dBottom = Function.Zero;
            var d2Bottom = Function.Zero;
            for (int k = 0; k < this.Strikes.Length; k++)
            {
                Top += _alphas[k] * E[k];
                dTop += _alphas[k] * dE[k];
                d2Top += _alphas[k] * d2E[k];
                Bottom += E[k];
                dBottom += dE[k];
                d2Bottom += d2E[k];
            }
            var Bottom2 = Bottom.Sqr();
            output[0] = Top / Bottom;
            output[1] = (dTop * Bottom - Top * dBottom) / Bottom2;
            // Applying the quotient rule twice to Top/Bottom gives the second derivative. Unlike
            // GetVolatility_Func, this path applies no zero floor.
            output[2] = (Bottom2 * d2Top - Top * Bottom * d2Bottom - 2 * Bottom * dTop * dBottom + 2 * Top * dBottom.Sqr()) / (Bottom2 * Bottom);
            return output;
        }

        public override Function GetVariance_Func()
        {
            // With one strike, variance is volatility squared times expiry. For example, 0.2 and 1
            // year give 0.04.
            if (this.Strikes.Length == 1) return _vol.Sqr() * this.ExpiryTime;
            return base.GetVariance_Func();
        }
        #endregion
        #endregion
    }
}
