/*
 * Lazily lists the market data ids needed to calibrate, and optionally simulate, a set of assets
 * under the given model parameters. Model and Monte Carlo parameter ids come first, then
 * correlation data, per-currency curve and bond ratio data, rate volatility and model
 * correlations, inflation, FX, FX-cross, equity, commodity and crypto data, most gated by the
 * matching calibration flag. As an iterator, nothing runs and no market lookup happens until the
 * caller enumerates, and the same id can be yielded more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN
{
    public sealed partial class SimulationModel : IModel
    {
        #region Market Data

        /// <summary>
        /// Enumerates the market data required to calibrate and simulate the given assets
        /// </summary>
        public static IEnumerable<MarketDataId> GetRequiredMarketData(HashSet<IAsset> assets, Market market, HJMModelParams modelParams, CalibrationInstructions? calibrationInstructions, bool requiresSimulation)
        {
            yield return MarketDataId.HJMModelParams;
            if (requiresSimulation)
                yield return MarketDataId.MonteCarloParams;

            var currencies = assets.OfType<Currency>().ToArray();
            // Each currency other than the domestic one becomes an FX pair against the domestic
            // currency; with domestic EUR and currencies {EUR, USD, GBP} this gives two pairs, one
            // for USD and one for GBP.
            var fxUnderlyings = currencies.Where(x => x != modelParams.DomesticCurrency).Select(x => FX.Get(x, modelParams.DomesticCurrency)).ToArray();

            // With two or fewer assets and no AssetUnderlyingBase among them, no correlation data
            // is requested; FX joins the asset classes whenever a non-domestic currency exists,
            // even if no FX asset was passed.
            if (assets.Count > 2 || assets.OfType<AssetUnderlyingBase>().Any())
            {
                var assetClasses = new HashSet<eAssetClass>(assets.Select(x => x.AssetClass));
                if (fxUnderlyings.Length != 0)
                    assetClasses.Add(eAssetClass.FX);
                foreach (var id in market.CorrelationHelpers.GetRequiredMarketData(assetClasses.ToArray()))
                    yield return id;
            }

            foreach (var ccy in currencies)
            {
                var rateUnderlying = ccy.GetLongSwaptionUnderlying(market);
                if (rateUnderlying is not null)
                    yield return rateUnderlying.YieldCurveId;

                // Null instructions, a null map or no entry for this currency all skip the bond
                // vol ratio id.
                var bondType = calibrationInstructions?.BondVolRatioPerCurrency?.TryGet(ccy);
                if (bondType is not null)
                    yield return new MarketDataId(eMarketDataType.BondVolRatio, bondType.Name);
            }

            // Rate volatilities and rate model correlations are requested only when rate
            // calibration is on and the yield model is not its default value.
            if (modelParams.Calibration.HasFlag(eCalibration.Rates) && modelParams.YieldModel != default)
            {
                foreach (var ccy in currencies)
                {
                    if (ccy.HasVolatility)
                        yield return ccy.IRVolatilityId;
                }

                if (!modelParams.UseOneFactorOnRates)
                {
                    // Read once before the loop; the direct cast throws if the market holds
                    // another type under this id.
                    var correlationMap = (ModelCorrelationMap)market.GetMarketData(MarketDataId.ModelCorrelMap);
                    foreach (var ccy in currencies)
                    {
                        if (!ccy.HasVolatility)
                            continue;

                        // A mapped correlation name wins; otherwise the per-currency one-factor
                        // id, e.g. "USD1F", is requested only when the effective rate calibration
                        // (per-currency instruction first, model default second) splits into
                        // exactly one flag.
                        var correlationName = correlationMap.TryGetModelCorrelationName(ccy);
                        if (correlationName != null)
                            yield return new MarketDataId(eMarketDataType.ModelCorrelation, correlationName);
                        else if (Enum<eRateCalibration>.SplitFlags(calibrationInstructions?.GetRateCalibration(ccy) ?? modelParams.RateCalibration).Count() == 1)
                            yield return new MarketDataId(eMarketDataType.ModelCorrelation, ccy.Name + "1F");
                    }
                }
                else
                {
                    // In one-factor mode no mapped name is looked up; the same single-flag rule
                    // alone decides whether the per-currency 1F correlation is requested.
                    foreach (var ccy in currencies)
                    {
                        if (ccy.HasVolatility && Enum<eRateCalibration>.SplitFlags(calibrationInstructions?.GetRateCalibration(ccy) ?? modelParams.RateCalibration).Count() == 1)
                            yield return new MarketDataId(eMarketDataType.ModelCorrelation, ccy.Name + "1F");
                    }
                }
            }

            foreach (var index in assets.OfType<InflationIndex>())
            {
                foreach (var id in index.GetRequiredMarketData(market, false))
                    yield return id;
            }

            if (modelParams.Calibration.HasFlag(eCalibration.CPI))
            {
                foreach (var index in assets.OfType<InflationIndex>())
                {
                    if (index.HasVolatility)
                        yield return index.CPIVolatilityId;
                }
            }

            var calibrateFX = modelParams.Calibration.HasFlag(eCalibration.FX);
            foreach (var fx in fxUnderlyings)
            {
                foreach (var id in fx.GetRequiredMarketData(market, calibrateFX))
                    yield return id;
            }

            if (modelParams.Calibration.HasFlag(eCalibration.FXCross))
            {
                // Visits each unordered pair of foreign currencies once (j < i): three pairs give
                // crosses (1,0), (2,0) and (2,1). Crosses without volatility are skipped, and the
                // FX flag, not FXCross, is passed down.
                for (int i = 0; i < fxUnderlyings.Length; ++i)
                {
                    for (int j = 0; j < i; ++j)
                    {
                        var cross = FX.Get(fxUnderlyings[i].FOR, fxUnderlyings[j].FOR);
                        if (!cross.HasVolatility)
                            continue;
                        foreach (var id in cross.GetRequiredMarketData(market, calibrateFX))
                            yield return id;
                    }
                }
            }

            var calibrateEquity = modelParams.Calibration.HasFlag(eCalibration.Equity);
            foreach (var eq in assets.OfType<Equity>())
            {
                foreach (var id in eq.GetRequiredMarketData(market, calibrateEquity))
                    yield return id;
            }

            var calibrateCommodity = modelParams.Calibration.HasFlag(eCalibration.Commodity);
            foreach (var commodity in assets.OfType<Commodity>())
            {
                foreach (var id in commodity.GetRequiredMarketData(market, calibrateCommodity))
                    yield return id;

                // Each commodity yields exactly one model correlation id, its mapped name or the
                // shared default, so several unmapped commodities repeat the default id.
                var correlationName = ((ModelCorrelationMap)market.GetMarketData(MarketDataId.ModelCorrelMap)).TryGetModelCorrelationName(commodity);
                if (correlationName != null)
                    yield return new MarketDataId(eMarketDataType.ModelCorrelation, correlationName);
                else
                    yield return new MarketDataId(eMarketDataType.ModelCorrelation, "DefaultCommodity1F");
            }

            var calibrateCrypto = modelParams.Calibration.HasFlag(eCalibration.Crypto);
            foreach (var crypto in assets.OfType<CryptoCurrency>())
            {
                foreach (var id in crypto.GetRequiredMarketData(market, calibrateCrypto))
                    yield return id;
            }
        }

        #endregion Market Data
    }
}
