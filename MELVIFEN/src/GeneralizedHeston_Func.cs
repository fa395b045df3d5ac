/*
 * Prices options under a Heston-type model whose parameters are piecewise over the time grid Ts.
 * The price is a Black–Scholes price plus a correction integral. The constructor copies the
 * parameter arrays, precomputes an average Black–Scholes variance from Sigma and V0, and takes a
 * 40-point Gauss–Laguerre rule. GetPrice_Func uses that rule to integrate the real part of
 * IntegrandLewis over u and adds the scaled result to the Black–Scholes price.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN
{
    /// <summary>
    /// Heston model.
    /// </summary>
    [Immutable(AcceptArrays = true)]
    public sealed partial class GeneralizedHeston_Func :
          AssetSmileInPrice_Func
    {
        #region Attributes
        public double[] Ts { get; }
        public double[] Sigma { get; }
        public Function[] Alpha { get; }
        public double Kappa { get; }
        public double[] Theta { get; }
        public double V0 { get; }
        public Function[] Rho { get; }
        private readonly double _sigmaBS2;
        private readonly GaussLaguerreIntegration _quadrature;
        #endregion
        #region Constructors
        /// <summary>
        /// Repeats a single alpha and rho for every period.
        /// </summary>
        public GeneralizedHeston_Func(Function fwd, double[] T, double[] sigma, Function alpha, double kappa, Function rho, double v0 = 1d)
            : this(fwd, T, sigma, Enumerable.Repeat(alpha, sigma.Length).ToArray(), kappa, Enumerable.Repeat(rho, sigma.Length).ToArray(), v0)
        {
        }
        public GeneralizedHeston_Func(Function fwd, double[] T, double[] sigma, Function[] alpha, double kappa, Function[] rho, double v0, double[] theta = null)
            : base(fwd, T[T.Length - 1])
        {
            this.Ts = T.Copy();
            this.Sigma = sigma.Copy();
            this.V0 = v0;
            this.Alpha = alpha.Copy();
            this.Kappa = kappa;
            // Without theta, the level in every period defaults to v0.
            this.Theta = theta == null ? Enumerable.Repeat(v0, sigma.Length).ToArray() : theta.Copy();
            this.Rho = rho.Copy();
            _sigmaBS2 = 0d;
            // Time-weighted average of Sigma². For example, Ts = {0, 1, 2} and Sigma = {0.2, 0.3}
            // give (0.04 + 0.09)/2 = 0.065 before scaling by V0.
            for (int k = 0; k < Ts.Length - 1; k++)
            {
                _sigmaBS2 += Math_.Sqr(Sigma[k]) * (Ts[k + 1] - Ts[k]);
            }
            _sigmaBS2 /= (this.ExpiryTime);
            _sigmaBS2 *= this.V0;
            _quadrature = GaussLaguerreIntegration.GetQuadrature[40];
        }
        #endregion
        #region Methods
        [ExcludeFromCodeCoverage]
        public override GeneralizedHeston_Func Inverse()
        {
            throw new InvalidOperationException();
        }
        /// <summary>
        /// Overwrites Rho and Alpha entries in place for each index of Rho. Both input arrays need
        /// at least that length.
        /// </summary>
        public void Update(Function[] rho, Function[] alpha)
        {
            for (int k = 0; k < Rho.Length; k++)
            {
                this.Rho[k] = rho[k];
                this.Alpha[k] = alpha[k];
            }
        }
        public override Function GetPrice_Func(eOptionType optionType, Function strike)
        {
            // Base price at the averaged volatility sqrt(_sigmaBS2) for the requested option type.
            var callBS = BlackScholes_Func.Price(this.Forward, strike, Function.Sqrt(_sigmaBS2), this.ExpiryTime, optionType);
            var logMoneyness = Function.Log(this.Forward / strike);
            var M = _quadrature.Integrate_Func(u => this.IntegrandLewis(u, logMoneyness).Real);
            // The integral M is scaled by sqrt(F·K)/π and added to the base price.
            return callBS + M * Function.Sqrt(this.Forward * strike) / Math.PI;
        }
        private Complex PhiBS_Normalized(Complex u)
        {
            var i = Complex.ImaginaryOne;
            // Characteristic function of log(S_T/F) under Black–Scholes with variance _sigmaBS2.
            return Complex.Exp(-0.5 * _sigmaBS2 * this.ExpiryTime * u * (i + u));
        }
        #endregion
    }
}
