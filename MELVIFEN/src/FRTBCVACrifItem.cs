/*
 * Classifies CVA risk types and turns one sensitivity row into an SA-CVA risk item.
 * ToSACVARiskItem reads the row's labels through the supplied flat-file format and takes the
 * default currency and risk weights from the engine. It then picks the market data, bucket label,
 * weight and scale for each risk type. Rows that are neither delta nor vega, cross-currency GIRR
 * rows and risk types the switch does not handle all yield null.
 */
using System;
using MELVIFEN.Data;

namespace MELVIFEN
{
    public static class eFRTBCVARiskType_Extensions
    {
        /// <summary>
        /// Delta, vega and BA are decided from the enum member's name, so renaming a member changes
        /// how it is classified; for example, GIRR_DELTA ends with DELTA.
        /// </summary>
        public static bool IsDelta(this eFRTBCVARiskType type) => type.ToString().EndsWith("DELTA");
        public static bool IsVega(this eFRTBCVARiskType type) => type.ToString().EndsWith("VEGA");
        public static bool IsBA(this eFRTBCVARiskType type) => type.ToString().StartsWith("BA");
        /// <summary>
        /// Every type whose name does not start with BA counts as CVA, including FX_VEGA.
        /// </summary>
        public static bool IsCVA(this eFRTBCVARiskType type) => !IsBA(type);

        /// <summary>
        /// BA types map to None, and any value not listed here throws an ArgumentException.
        /// </summary>
        public static eAssetClass GetAssetClass(this eFRTBCVARiskType type) =>
            type switch
            {
                eFRTBCVARiskType.GIRR_DELTA or eFRTBCVARiskType.GIRR_VEGA => eAssetClass.Rates,
                eFRTBCVARiskType.CSR_REF_DELTA or eFRTBCVARiskType.CSR_REF_VEGA or eFRTBCVARiskType.CSR_CPY_DELTA => eAssetClass.Credit,
                eFRTBCVARiskType.EQ_DELTA or eFRTBCVARiskType.EQ_VEGA => eAssetClass.Equity,
                eFRTBCVARiskType.COMM_DELTA or eFRTBCVARiskType.COMM_VEGA => eAssetClass.Commodity,
                eFRTBCVARiskType.FX_DELTA or eFRTBCVARiskType.FX_VEGA => eAssetClass.FX,
                eFRTBCVARiskType.BA_EXPOSURE or eFRTBCVARiskType.BA_HEDGE => eAssetClass.None,
                _ => throw new ArgumentException("Invalid Argument", nameof(type)),
            };
    }

    public class FRTBCVACrifItem : PortfolioResultItem
    {
        public string Variant { get; set; } = String.Empty;
        public eFRTBCVARiskType RiskType { get; set; }
        public string SensitivityId { get; set; } = String.Empty;
        public string Qualifier { get; set; } = String.Empty;
        public string Bucket { get; set; } = String.Empty;
        public string Label1 { get; set; } = String.Empty;
        public string Label2 { get; set; } = String.Empty;
        public double Amount { get; set; }
        public Currency AmountCurrency { get; set; } = Currency.USD;
        public double AmountUSD { get; set; }
        public string Label3 { get; set; }
        public DateTime EndDate { get; set; }
        public string CreditQuality { get; set; }
        public string UltimateParent { get; set; }

        /// <summary>
        /// Delegates to the main constructor with a null deal, the Before population and the "Base"
        /// scenario.
        /// </summary>
        public FRTBCVACrifItem() : this(null, ePopulation.Before, "Base")
        {

        }

        /// <summary>
        /// System.Text.Json uses this constructor when deserializing and matches its parameters to
        /// properties by name.
        /// </summary>
        [System.Text.Json.Serialization.JsonConstructor]
        public FRTBCVACrifItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario)
        {
        }

        public SACVARiskItem ToSACVARiskItem(SACVAFRTB engine, bool scale, FlatFileFormat format)
        {

            // BA_EXPOSURE and BA_HEDGE are neither delta nor vega, so they stop here.
            if (!RiskType.IsDelta() && !RiskType.IsVega()) return null;

            // The risk starts from Amount, not AmountUSD, and the result currency is the engine's
            // default currency.
            RiskItem riskItem = new RiskItem(MELVIFENDeal, Population, Scenario)
            {
                Risk = Amount,
                ResCcy = engine.DefaultCurrency
            };

            // For Variant 2 vega rows, Label3 is parsed as a number and multiplies the risk; for
            // example, Amount 200 with Label3 "0.5" gives 100.
            if (RiskType.IsVega() && Variant == "Variant 2")
            {
                double rho = format.GetDouble(Label3);
                riskItem.Risk *= rho;
            }

            // An HDG hedge label, matched in any case, takes precedence over the
            // counterparty-credit source.
            if (Label2.Equals("HDG", StringComparison.OrdinalIgnoreCase))
                riskItem.Source = eRiskSource.PV;
            else if (RiskType == eFRTBCVARiskType.CSR_CPY_DELTA)
                riskItem.Source = eRiskSource.XVA_CCS;
            else
                riskItem.Source = eRiskSource.XVA_Exposure;

            switch (RiskType)
            {
                case eFRTBCVARiskType.GIRR_DELTA:
                    Currency ccy = Currency.Get(Qualifier);
                    // Cross-currency rows are dropped before any market data is built.
                    if (Label1.Contains("XCCY", StringComparison.OrdinalIgnoreCase))
                        return null;
                    double rw;
                    MarketDataItem marketDataItem;
                    // A row is treated as inflation if Label1 contains INFL or resolves as an
                    // inflation index name. It gets the other-currencies weight unless its
                    // currency is a premium currency.
                    if (Label1.Contains("INFL", StringComparison.OrdinalIgnoreCase) || InflationIndex.TryGetFromIsdaName(Label1) != null)
                    {
                        marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.INFLATION, Label1), "Inflation", Period._1Y, null, ccy);
                        rw = engine.RiskWeightOtherCurrencies;
                        if (engine.PremiumCurrencies.Contains(ccy))
                            rw = engine.RiskWeightInflation;
                    }
                    else
                    {
                        // Label1 is a tenor in years, converted to whole months by truncation;
                        // "2.5" gives 30 months, and "0.1" gives (int)1.2 = 1 month.
                        int months = (int)(12.0 * format.GetDouble(Label1));
                        Period tenor = new Period(months);
                        marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.INTEREST_RATE, Qualifier), "Delta", tenor, null, ccy);

                        // The tenor weight is looked up by the row the market data item maps the
                        // tenor to, so that row must be present in the engine's table.
                        if (engine.PremiumCurrencies.Contains(ccy))
                            rw = engine.IRRiskWeightsByTenor[marketDataItem.Row];
                        else
                            rw = engine.RiskWeightOtherCurrencies;
                    }
                    // Delta sensitivities use a scale of 10000 when scale is set. Items are
                    // grouped under the offshore currency's name.
                    return new SACVARiskItem(riskItem, marketDataItem, ccy.OffshoreCurrency.Name, rw, scale ? 10000 : 1, 1.0);

                case eFRTBCVARiskType.GIRR_VEGA:
                    ccy = Currency.Get(Qualifier);
                    // Matched exactly here, unlike the case-insensitive Contains check used for
                    // delta.
                    if (Label1 == "INFL")
                    {
                        marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.INFLATION_VOL, ccy.Name), "Vol", Period._1Y, null, ccy);
                    }
                    else
                    {
                        marketDataItem = new MarketDataItem(ccy.IRVolatilityId, "Vol", Period._1Y, Period._1Y, ccy);
                    }
                    // Vega items carry a weight of 1 and a scale of 10 when scale is set.
                    return new SACVARiskItem(riskItem, marketDataItem, ccy.OffshoreCurrency.Name, 1d, scale ? 10 : 1, 1.0);

                case eFRTBCVARiskType.CSR_REF_DELTA:
                    marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.CREDIT_REF, Qualifier), "", "", null, null);
                    // Bucket must be an integer string, because int.Parse throws on a value such
                    // as "1a". The transformed bucket supplies both the weight and the grouping
                    // label.
                    int bucket = FRTB.TransformRCRBucket(int.Parse(Bucket), false);
                    rw = engine.RCRRiskWeightsByBucket[bucket];

                    return new SACVARiskItem(riskItem, marketDataItem, bucket.ToString(), rw, scale ? 10000 : 1, 1.0);

                case eFRTBCVARiskType.CSR_CPY_DELTA:
                    MarketDataId creditMarketDataId = new MarketDataId(eMarketDataType.CREDIT_REF, Qualifier);

                    int bucket2;
                    int months2 = (int)(12.0 * format.GetDouble(Label1));
                    Period tenor2 = new Period(months2);
                    // Maps "1a" to 1, "1b" to 2 and any numeric bucket n to n+1; for example, "3"
                    // becomes 4.
                    if (Bucket == "1a")
                        bucket2 = 1;
                    else if (Bucket == "1b")
                        bucket2 = 2;
                    else
                        bucket2 = int.Parse(Bucket) + 1;

                    // High-yield quality shifts the bucket up by 9, so "1b" rated HY becomes 11.
                    // An unparsed rating leaves the bucket unchanged.
                    if (CreditQuality == "HY" || CreditQuality == "HY_NR")
                        bucket2 += 9;
                    else
                    {
                        Rating rating2 = Rating.TryParse(CreditQuality);
                        if (rating2 != null)
                        {
                            if (rating2.Category == eRatingCategory.HighYield)
                            {
                                bucket2 += 9;
                            }
                        }
                    }

                    // The weight table must hold entries for both the shifted and the unshifted
                    // bucket numbers.
                    double rw2 = engine.CCRRiskWeightsByBucket[bucket2];
                    marketDataItem = new MarketDataItem(creditMarketDataId, "Spread", tenor2, null, null);

                    return new SACVARiskItem(riskItem, marketDataItem, bucket2.ToString(), rw2, scale ? 10000 : 1, 1.0);

                case eFRTBCVARiskType.CSR_REF_VEGA:
                    marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.CREDIT_VOL_REF, Qualifier), "Vol", "", null, null);
                    // The bucket variable from the CSR_REF_DELTA case is reused here. Credit vega
                    // has a fixed weight of 1.
                    bucket = FRTB.TransformRCRBucket(int.Parse(Bucket), false);
                    rw = 1;

                    return new SACVARiskItem(riskItem, marketDataItem, bucket.ToString(), rw, scale ? 10 : 1, 1.0);

                case eFRTBCVARiskType.EQ_DELTA:
                    // The equity delta weight depends on both the bucket and the engine version,
                    // and the scale is 100 when scale is set.
                    rw = FRTB.GetEquityRiskWeight(int.Parse(Bucket), engine.Version);
                    marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.STOCK, Qualifier), "EQ_Spot", Qualifier, null, null);
                    return new SACVARiskItem(riskItem, marketDataItem, Bucket, rw, scale ? 100 : 1, 1.0);

                case eFRTBCVARiskType.EQ_VEGA:
                    marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.EQUITY_VOL, Qualifier), "ATM", Period._1Y, null, null);
                    eSmallLarge smallLarge = eSmallLarge.Large;

                    // Buckets 9 to 11 and 13 are small and get weight 1.0; all other buckets, such
                    // as 12, are large and get 0.78.
                    int bucketNum = int.Parse(Bucket);
                    if ((bucketNum >= 9 && bucketNum <= 11) || bucketNum == 13)
                        smallLarge = eSmallLarge.Small;

                    rw = smallLarge == eSmallLarge.Large ? 0.78 : 1.0;
                    return new SACVARiskItem(riskItem, marketDataItem, Bucket, rw, scale ? 10 : 1, 1.0);

                case eFRTBCVARiskType.COMM_DELTA:

                    marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.COMM_PRICE, Qualifier), "Delta", Period._1Y, null, null);
                    // The commodity delta weight comes from the bucket and the engine version, and
                    // the scale is 100 when scale is set.
                    rw = FRTB.GetCommodityRiskWeight(int.Parse(Bucket), engine.Version);

                    return new SACVARiskItem(riskItem, marketDataItem, Bucket, rw, scale ? 100 : 1, 1.0);

                case eFRTBCVARiskType.COMM_VEGA:
                    marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.COMM_VOL, Qualifier), "ATM", Period._1Y, null, null);

                    // Commodity vega uses a fixed weight of 1.
                    return new SACVARiskItem(riskItem, marketDataItem, Bucket, 1d, scale ? 10 : 1, 1.0);

                case eFRTBCVARiskType.FX_DELTA:
                    {
                        Currency ccy1 = Currency.Get(Qualifier);
                        Currency ccy2 = engine.DefaultCurrency;
                        // When the qualifier is the default currency itself, the pair falls back
                        // to EURUSD.
                        FX pair = ccy1 == ccy2 ? FX.EURUSD : FX.GetInRightOrder(ccy1, ccy2);
                        marketDataItem = new MarketDataItem(MarketDataId.FX_Spot, "FX Spot", pair.Name, null, null);


                        // The scale argument here is a sign rather than a magnitude: +1 when the
                        // pair's domestic currency is the default currency, otherwise -1. The
                        // scale flag has no effect on FX delta.
                        return new SACVARiskItem(riskItem, marketDataItem, pair.OffshoreFX.Name, engine.FxRiskWeight, pair.DOM == ccy2 ? 1 : -1, 1.0);
                    }
                case eFRTBCVARiskType.FX_VEGA:
                    {
                        Currency ccy1 = Currency.Get(Qualifier);
                        Currency ccy2 = engine.DefaultCurrency;
                        // Unlike FX delta, there is no fallback when the qualifier equals the
                        // default currency.
                        FX pair = FX.GetInRightOrder(ccy1, ccy2);
                        marketDataItem = new MarketDataItem(new MarketDataId(eMarketDataType.FX_VOL, pair.Name), "ATM", Period._1Y, null, null);

                        return new SACVARiskItem(riskItem, marketDataItem, pair.OffshoreFX.Name, 1.0, scale ? 10 : 1, 1.0);
                    }
            }
            // Reached only by delta or vega enum values that no case above handles.
            return null;
        }
    }
}
