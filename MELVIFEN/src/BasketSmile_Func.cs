/*
 * Approximates a basket's volatility at a strike. It maps the basket strike to one strike per
 * asset, reads each asset's smile there, and combines the weighted volatilities through a
 * correlation matrix. Forwards, Smiles, the basket weights and both coefficient arrays are indexed
 * together by asset, so each must hold at least the basket length.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN
{
    [Immutable(AcceptArrays = true)]
    public sealed class BasketSmile_Func<T> : AssetSmileInVolatility_Func where T : AssetUnderlyingBase
    {
        #region Attributes
        private readonly Matrix_<Function> _Correlation;
        private readonly Function[] _xi1, _xi2;

        private readonly Basket<T> _basket;

        public ImmutableArray<Function> Forwards { get; }
        public ImmutableArray<AssetSmile_Func> Smiles { get; }
        #endregion

        #region Methods
        public override Function GetVolatility_Func(Function strike)
        {
            // A non-positive strike has no log-moneyness, so NaN is returned.
            if (strike.Value <= 0d) return Function.NaN;
            int n = _basket.Length;
            var logMoneyness = Function.Log(strike / this.Forward);
            // Each asset's shift is quadratic in the basket log-moneyness m: xi[k] = _xi1[k]*m +
            // _xi2[k]*m².
            var xi = Vector.Add(Vector.Multiply(_xi1, logMoneyness), Vector.Multiply(_xi2, logMoneyness.Sqr()));
            var vol = new Function[n];
            for (int k = 0; k < n; k++)
            {
                var F = Forwards[k] * Function.Exp(xi[k]);
                var sigma = Smiles[k].GetVolatility_Func(F);
                vol[k] = _basket.Weights[k] * sigma;   
            }
            // Forward-Forward
            if (_basket.AverageType == eBasketAvgType.Arithmetic)
            {
                for (int k = 0; k < n; k++)
                {
                    // For an arithmetic basket, each weighted volatility is scaled by the asset's
                    // share of the basket forward.
                    vol[k] *= (Forwards[k] / this.Forward);
                }
            }
            // The basket volatility is sqrt(vᵀCv). For example, v = (0.1, 0.1) with zero
            // correlation gives about 0.1414.
            return Function.Sqrt(_Correlation.QuadraticForm(vol, symmetric: true));
        }

        [ExcludeFromCodeCoverage]
        public override AssetSmile_Func Multiply(double factor)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
