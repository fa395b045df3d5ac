using System;
using System.Text.Json.Serialization;

using MELVIFEN.Data;

namespace MELVIFEN
{
    /// <summary>Represents risk aggregation as arising in the context of an SACVA calculation.</summary>
    public sealed class SACVARiskItem : RiskItem
    {
        #region Accessors

        /// <summary>Gets or sets the risk weight of this item.</summary>
        [Pivot(Aggregate = false, FieldArea = eArea.FilterArea, Format = eFormat.p0)]
        public double RiskWeight { get; set; }

        /// <summary>Gets or sets the correlation factor of this item.</summary>
        [Pivot(Aggregate = false, FieldArea = eArea.FilterArea)]
        public double Factor { get; set; }

        /// <summary>Gets or sets the weighted CVA risk of this item.</summary>
        public double WeightedRisk { get; set; }

        /// <summary>Gets or sets the bucket that this item lies in.</summary>
        public string Bucket { get; set; } = string.Empty;

        #endregion Accessors

        #region Constructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="melvifenDeal">The deal being aggregated.</param>
        /// <param name="population">The population this item relates to.</param>
        /// <param name="scenario">The scenario this item relates to.</param>
        [JsonConstructor]
        public SACVARiskItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario)
        {
            // Intentionally left empty.
        }

        /// <summary>
        /// Creates a new instance of this class, from a given <see cref="RiskItem"/> instance.
        /// </summary>
        /// <param name="ri">The risk item to copy values from.</param>
        /// <param name="bucket">The bucket of this item.</param>
        /// <param name="riskWeight">The risk weight of this item.</param>
        /// <param name="factor">The  <see cref="SACCR"/> correlation factor.</param>
        public SACVARiskItem(RiskItem ri, string bucket, double riskWeight, double factor) : this(ri, ri.MarketDataItem, bucket, riskWeight, factor)
        {
            // Intentionally left empty.
        }

        /// <summary>
        /// Creates a new instance of this class, from a given <see cref="RiskItem"/> instance.
        /// </summary>
        /// <param name="ri">The risk item to copy values from.</param>
        /// <param name="mdItem">The market data item of this item, which can be different to the one in <paramref name="ri"/>.</param>
        /// <param name="bucket">The bucket of this item.</param>
        /// <param name="riskWeight">The risk weight of this item.</param>
        /// <param name="factor">The  <see cref="SACCR"/> correlation factor.</param>
        /// <param name="factorOnRisk">An additional factor applied on the risk.</param>
        public SACVARiskItem(RiskItem ri, MarketDataItem mdItem, string bucket, double riskWeight, double factor, double factorOnRisk = 1.0) : this(ri.MELVIFENDeal, ri.Population, ri.Scenario)
        {
            this.Source = ri.Source;
            // This comes from the mdItem argument, not from ri. The row mapping later reads it for
            // its name, type, row and currency.
            this.MarketDataItem = mdItem;
            this.ResCcy = ri.ResCcy;
            this.NotionalCcy = ri.NotionalCcy;
            this.FixingRef = ri.FixingRef;
            this.Shift = ri.Shift;
            this.Bump = ri.Bump;
            this.Bucket = bucket;
            this.RiskWeight = riskWeight;
            this.Factor = factor;
            // The default factorOnRisk of 1.0 keeps the copied risk unchanged. Value is copied
            // unscaled.
            this.Risk = ri.Risk * factorOnRisk;
            this.Value = ri.Value;
            this.WeightedRisk = this.Risk * factor * riskWeight;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Converts this instance to text.
        /// </summary>
        /// <returns>The text representation of this instance.</returns>
        public override string ToString()
        {
            // N0 prints the weighted risk with no decimals and with group separators.
            return $"{base.ToString()}, WeightedRisk: {WeightedRisk:N0}";
        }

        /// <summary>
        /// Returns an <see cref="FRTBCVACrifRow"/> instance, representing the primary information of this instance.
        /// </summary>
        /// <param name="dealToPtfId">Function to use to map a deal portfolio id string from the given deal.</param>
        /// <param name="dealToTradeId">Function to use to map a deal trade id string from the given deal.</param>
        /// <param name="engine">The <see cref="SACVAFRTB"/> engine associated with this instance.</param>
        /// <param name="scale">Whether to scale the risk from the given risk factor.</param>
        /// <param name="fx">The FX rate to use to translate to USD.</param>
        /// <param name="format">The float formatting information.</param>
        /// <returns>The <see cref="FRTBCVACrifRow"/> instance this method generates.</returns>
        public FRTBCVACrifRow ToFRTBCVACrifRow(Func<MELVIFENDeal, string> dealToPtfId, Func<MELVIFENDeal, string> dealToTradeId, SACVAFRTB engine, bool scale, double fx, FlatFileFormat format)
        {
            // Generate basics.
            FRTBCVACrifRow fcr = new()
            {
                PortfolioId = dealToPtfId.Invoke(this.MELVIFENDeal),
                TradeId = dealToTradeId.Invoke(this.MELVIFENDeal),
                Qualifier = MarketDataItem.Name,
                Bucket = this.Bucket,
                Label2 = Source == eRiskSource.PV ? "HDG" : "CVA",
                Amount = scale ? Risk / Factor : Risk,
                AmountCurrency = this.ResCcy.Ccy
            };
            // AmountUSD is fixed here from Amount, which is already divided by Factor when scale
            // is set. The switch below never changes Amount. With double division, a zero Factor
            // yields infinity or NaN rather than an exception.
            fcr.AmountUSD = fcr.Amount * fx;

            // Update for the underlying risk type.
            switch (MarketDataItem.Type)
            {
                case eMarketDataType.YC:
                case eMarketDataType.ASS_YC:
                    // When the item has no currency of its own, it is read from its Id.
                    Currency cur = MarketDataItem.Ccy ?? MarketDataItem.Id.TryGetCurrency();
                    fcr.RiskType = eFRTBCVARiskType.GIRR_DELTA;
                    fcr.Qualifier = cur.OffshoreCurrency.Name;
                    // Premium currencies go to bucket "2" here, while the FX delta mapping puts
                    // them in "1".
                    fcr.Bucket = engine.PremiumCurrencies.Contains(cur.OffshoreCurrency) ? "2" : "1";
                    // Rate items without XCCY in the name are labelled with their tenor as a year
                    // fraction. Plain YC items are labelled INFL. Only ASS_YC items whose name
                    // contains XCCY reach the XCCY label.
                    if (MarketDataItem.Type == eMarketDataType.ASS_YC && !MarketDataItem.Name.Contains("XCCY"))
                    {
                        fcr.Label1 = format.ToString(Period.Get(MarketDataItem.Row).ToYearFraction());
                    }
                    else if (MarketDataItem.Type == eMarketDataType.YC)
                    {
                        fcr.Label1 = "INFL";
                    }
                    else
                    {
                        fcr.Label1 = "XCCY";
                    }
                    break;
                case eMarketDataType.YV:
                    fcr.Variant = "Variant 1";
                    fcr.RiskType = eFRTBCVARiskType.GIRR_VEGA;
                    // The item name is read as a currency code.
                    fcr.Qualifier = Currency.Get(MarketDataItem.Name).OffshoreCurrency.Name;
                    fcr.Bucket = string.Empty;
                    fcr.Label1 = "IR";
                    break;
                case eMarketDataType.INFLY:
                case eMarketDataType.INFLV:
                    // When the item has no currency, the inflation index named by the item
                    // supplies it.
                    Currency cur2 = MarketDataItem.Ccy ?? InflationIndex.Get(MarketDataItem.Name).Ccy;
                    fcr.Variant = "Variant 1";
                    fcr.RiskType = eFRTBCVARiskType.GIRR_VEGA;
                    fcr.Qualifier = cur2.OffshoreCurrency.Name;
                    fcr.Bucket = string.Empty;
                    fcr.Label1 = "INFL";
                    break;
                case eMarketDataType.CSH:
                    if (Source == eRiskSource.XVA_CCS)
                    {
                        fcr.RiskType = eFRTBCVARiskType.CSR_CPY_DELTA;
                        fcr.Label1 = format.ToString(Period.Get(MarketDataItem.Row).ToYearFraction());

                        // Throws FormatException when Bucket is empty or not an integer. Bucket
                        // defaults to an empty string, so XVA_CCS spread items need a numeric
                        // bucket.
                        int num = int.Parse(Bucket);
                        // Buckets above 9 are reported as HY, and all others as IG.
                        fcr.CreditQuality = num > 9 ? "HY" : "IG";

                        if (num == 1)
                        {
                            fcr.Bucket = "1a";
                        }
                        else if (num == 2)
                        {
                            fcr.Bucket = "1b";
                        }
                        else
                        {
                            // Credit buckets above 9 wrap back by 9 before dropping by one, and 9
                            // and below drop by one. For example, 3 gives "2", 9 gives "8" and 11
                            // gives "1".
                            int modulo = num > 9 ? num - 9 : num;
                            fcr.Bucket = (modulo - 1).ToString();
                        }
                    }
                    else
                    {
                        fcr.RiskType = eFRTBCVARiskType.CSR_REF_DELTA;
                        fcr.Bucket = FRTB.TransformRCRBucket(int.Parse(Bucket), true).ToString();
                    }
                    break;
                case eMarketDataType.CSV:
                    fcr.Variant = "Variant 1";
                    fcr.RiskType = eFRTBCVARiskType.CSR_REF_VEGA;
                    fcr.Bucket = FRTB.TransformRCRBucket(int.Parse(Bucket), true).ToString();
                    break;
                case eMarketDataType.COMM:
                    fcr.RiskType = eFRTBCVARiskType.COMM_DELTA;
                    // Commodity and equity rows keep the qualifier and bucket set above.
                    break;
                case eMarketDataType.EQ:
                    fcr.RiskType = eFRTBCVARiskType.EQ_DELTA;
                    break;
                case eMarketDataType.FX:
                    // The qualifier is the side of the pair that is not the engine default
                    // currency.
                    Currency cur3 = FX.Get(MarketDataItem.Row).GetOtherCurrency(engine.DefaultCurrency);
                    fcr.RiskType = eFRTBCVARiskType.FX_DELTA;
                    fcr.Qualifier = cur3.Name;
                    fcr.Bucket = engine.PremiumCurrencies.Contains(cur3) ? "1" : "2";
                    break;
                case eMarketDataType.EQV:
                case eMarketDataType.EQIDXV:
                    fcr.Variant = "Variant 1";
                    fcr.RiskType = MarketDataItem.Type == eMarketDataType.EQV ? eFRTBCVARiskType.EQ_VEGA : eFRTBCVARiskType.EQ_IDX_VEGA;
                    break;
                case eMarketDataType.FXV:
                    // The pair is looked up by Name here, whereas FX delta uses Row.
                    Currency cur4 = FX.Get(MarketDataItem.Name).GetOtherCurrency(engine.DefaultCurrency);
                    fcr.Qualifier = cur4.Name;
                    fcr.Variant = "Variant 1";
                    fcr.RiskType = eFRTBCVARiskType.FX_VEGA;
                    fcr.Bucket = string.Empty;
                    break;
            }

            // Types not handled by the switch return the basic row, with RiskType left at its
            // default.
            return fcr;
        }

        #endregion Methods
    }
}
