/*
 * Holds one sensitivity record from a CRIF-style row and converts it into inputs for two capital
 * calculations, or back into a row. ToSBMRiskItem handles delta and vega types: for each risk type
 * it picks a market data item, a risk weight, a bucket key and a scale. ToDRCSAItem handles
 * default-risk types: it derives gross jump-to-default, seniority and risk weight. Each method
 * returns null for risk types outside its family. ToFRTBSACrifRow copies the stored fields out,
 * adding portfolio and trade ids from functions the caller supplies.
 */
using MELVIFEN.Data;
using System;
using System.Linq;
using System.Text.Json.Serialization;
using static MELVIFEN.FRTB;

namespace MELVIFEN
{
    public class FRTBSACrifItem : PortfolioResultItem
    {
        /// <summary>
        /// Compared against the exact strings "Variant 1" and "Variant 2"; any other value takes
        /// the fallback branches in both conversion methods.
        /// </summary>
        public string Variant { get; set; } = string.Empty;
        public string SensitivityId { get; set; } = string.Empty;
        public eFRTBSARiskType RiskType { get; set; }
        public string Qualifier { get; set; } = string.Empty;
        public string Bucket { get; set; } = string.Empty;
        public string Label1 { get; set; } = string.Empty;
        public string Label2 { get; set; } = string.Empty;
        public double Amount { get; set; }
        public Currency AmountCurrency { get; set; } = Currency.USD;
        public double AmountUSD { get; set; }
        /// <summary>
        /// Multi-purpose: read as a numeric vega multiplier for Variant 2 vega items, and as the
        /// notional for Variant 1 non-securitised default items.
        /// </summary>
        public string? Label3 { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// NaN until set; it is copied unchanged into DetachmentPoint for securitised default
        /// items.
        /// </summary>
        public double TrancheThickness { get; set; } = double.NaN;
        /// <summary>
        /// Holds a rating for most items, but for securitised default items outside Variant 1 it is
        /// read as a numeric risk weight.
        /// </summary>
        public string? CreditQuality { get; set; }
        public string? LongShortInd { get; set; }
        public string? CoveredBondInd { get; set; }


        /// <summary>
        /// Chains to the main constructor with a null deal, population Before and scenario "Base",
        /// so an item can be created empty and then filled through its setters.
        /// </summary>
        public FRTBSACrifItem() : this((MELVIFENDeal)null!, ePopulation.Before, "Base") { }

        [JsonConstructor]
        public FRTBSACrifItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario)
        {
        }

        /// <summary>
        /// Returns null both for non-delta, non-vega types and for any delta or vega type not
        /// listed in the switch. The returned item carries Amount as the risk, expressed in the
        /// engine's default currency.
        /// </summary>
        public SBMRiskItem? ToSBMRiskItem(SBM engine, bool scale, FlatFileFormat format)
        {
            if (!RiskType.IsDelta() && !RiskType.IsVega())
                return null;

            RiskItem riskItem = new RiskItem(MELVIFENDeal, Population, Scenario)
            {
                Risk = Amount,
                ResCcy = engine.DefaultCurrency
            };

            // Only Variant 2 vega rows are rescaled, by the number parsed from Label3; for
            // example, a multiplier of 2 turns an Amount of 500 into a risk of 1000.
            if (RiskType.IsVega() && Variant == "Variant 2")
            {
                double multiplier = format.GetDouble(Label3);
                riskItem.Risk *= multiplier;
            }

            switch (RiskType)
            {
                // The three branches differ only in the curve and tenor. Cross-currency labels get
                // a 1Y spread point, and inflation labels (by text or by a recognised inflation
                // index name) get a 1Y inflation point. Anything else is a delta point at the
                // tenor from Label1.
                case eFRTBSARiskType.GIRR_DELTA:
                    {
                        Currency cqual = Currency.Get(Qualifier);
                        MarketDataItem mdi;
                        if (Label2.Contains("XCCY", StringComparison.OrdinalIgnoreCase))
                        {
                            mdi = new MarketDataItem(new MarketDataId(eMarketDataType.SwapDeFactoXccy, Label2), "Spread", Period._1Y, null, cqual);
                        }
                        else if (Label2.Contains("INFL", StringComparison.OrdinalIgnoreCase) || InflationIndex.TryGetFromIsdaName(Label2) != null)
                        {
                            mdi = new MarketDataItem(new MarketDataId(eMarketDataType.InflationIndex, Label2), "Inflation", Period._1Y, null, cqual);
                        }
                        else
                        {
                            // Label1 is in years and is converted to whole months with truncation:
                            // 2.5 gives 30 months, while 0.04 gives 0.48, which truncates to 0.
                            Period mdiTenor = new Period((int)(12 * format.GetDouble(Label1)));
                            mdi = new MarketDataItem(new MarketDataId(eMarketDataType.SwapDeFactoXccy, Label2), "Delta", mdiTenor, null, cqual);
                        }
                        double concentrationFactor = 1;
                        // Bucket "2" divides the tenor weight by the square root of two; a tenor
                        // weight of 0.02 becomes about 0.01414.
                        if (Bucket == "2") concentrationFactor /= Math_.Sqrt2;
                        // The weight is looked up by the market data item's row, so it depends on
                        // the tenor chosen above. The bucket key is the offshore name of the
                        // qualifier currency.
                        double riskWeight = engine.IRRiskWeightsByTenor[mdi.Row] * concentrationFactor;
                        return new SBMRiskItem(riskItem, mdi, cqual.OffshoreCurrency.Name, riskWeight, scale ? 10000 : 1);
                    }
                case eFRTBSARiskType.GIRR_VEGA:
                    {
                        Currency cqual = Currency.Get(Qualifier);
                        Period p1 = new Period((int)(12 * format.GetDouble(Label1)));
                        MarketDataItem mdi;
                        // The XCCY bucket uses a fixed 1Y underlying tenor, and INFL has none.
                        // Every other bucket takes its second tenor from Label2.
                        if (Bucket == "XCCY") // ideally we'd know the index-tenor of the underlying swap, but it is not available at CRIF level
                        {
                            mdi = new MarketDataItem(new MarketDataId(eMarketDataType.XccySwapVol, cqual.Name + " XCCY"), "Vol", p1, Period._1Y, cqual);
                        }
                        else if (Bucket == "INFL")
                        {
                            mdi = new MarketDataItem(new MarketDataId(eMarketDataType.InflationCapVol, cqual.Name), "Vol", p1, null, cqual);
                        }
                        else
                        {
                            Period p2 = new Period((int)(12 * format.GetDouble(Label2)));
                            mdi = new MarketDataItem(cqual.IRVolatilityId, "Vol", p1, p2, cqual);
                        }
                        // Vega items get risk weight 1 here. The scale is 10 when scaling is on.
                        return new SBMRiskItem(riskItem, mdi, cqual.OffshoreCurrency.Name, 1, scale ? 10 : 1);
                    }
                case eFRTBSARiskType.CSR_NS_DELTA:
                case eFRTBSARiskType.CSR_SC_DELTA:
                    {
                        // The securitised variant uses the CTP weight table and marks the result
                        // as CTP; both types share the same market data construction.
                        bool isCTP = RiskType == eFRTBSARiskType.CSR_SC_DELTA;
                        // int.Parse throws FormatException for a non-numeric bucket, so CSR rows
                        // must carry integer buckets that index the weight tables.
                        int iBucket = int.Parse(Bucket);
                        double rw = isCTP ? engine.CTPRiskWeightsByBucket[iBucket] : engine.CSRRiskWeightsByBucket[iBucket];
                        // For non-securitised bucket 8, a rating that parses and compares less
                        // than or equal to AA replaces the table weight with 0.015. A missing or
                        // unparseable rating keeps the table weight.
                        if (RiskType == eFRTBSARiskType.CSR_NS_DELTA && iBucket == 8)
                        {
                            Rating? rating = Rating.TryParse(CreditQuality);
                            if (rating is not null && rating <= Rating.Parse("AA"))
                            {
                                rw = 0.015;
                            }
                        }
                        Period p1 = new Period((int)(12 * format.GetDouble(Label1)));
                        // A Label2 of "Bond", in any letter case, selects the Bond curve; every
                        // other value maps to Spread. The tenor from Label1 is passed as a string.
                        MarketDataItem mdi = new MarketDataItem(eMarketDataType.CSR, Qualifier,
                            string.Equals(Label2, "Bond", StringComparison.OrdinalIgnoreCase) ? "Bond" : "Spread",
                            p1.AsString());
                        return new SBMRiskItem(riskItem, mdi, Bucket, rw, scale ? 10000 : 1) { IsCTP = isCTP };
                    }
                case eFRTBSARiskType.CSR_NS_VEGA:
                case eFRTBSARiskType.CSR_SC_VEGA:
                    {
                        bool isCTP = RiskType == eFRTBSARiskType.CSR_SC_VEGA;
                        Period p1 = new Period((int)(12 * format.GetDouble(Label1)));
                        // Credit vega uses Label1 as expiry and a fixed 1Y second tenor, with
                        // weight 1 and the qualifier as the vol surface name.
                        MarketDataItem mdi = new MarketDataItem(new MarketDataId(eMarketDataType.CSRVol, Qualifier), "Vol", p1, Period._1Y);
                        return new SBMRiskItem(riskItem, mdi, Bucket, 1, scale ? 10 : 1) { IsCTP = isCTP };
                    }
                case eFRTBSARiskType.EQ_DELTA:
                    {
                        // The weight depends on both the integer bucket and the engine version; a
                        // non-numeric bucket throws before any branch is taken.
                        double rw = GetEquityRiskWeight(int.Parse(Bucket), engine.Version);
                        if (string.Equals(Label2, "Repo", StringComparison.OrdinalIgnoreCase))
                        {
                            // CRIF files use a 1bp change in the repo rate (a.k.a repo stub) as EQ delta risk measure
                            // where SBA uses a "repo rate alone" metric. For non-dividend paying stocks we map one to the other with a factor 
                            // 1BP = 10000 x S x d x tau    -- S: stock price ; d: reinvestment convexity adjustment ; tau: time to maturity = delta RW (r) / relative shift (1%)
                            // for paying-dividend stocks it is a bit more involved so we use an interpolation factor below (0.01) -- see Annex IV, IV.49
                            MarketDataItem mdi = new MarketDataItem(new MarketDataId(eMarketDataType.EquityUnitDividends, Qualifier), "EQ_Dividends", Qualifier);
                            // The repo mapping uses 1% of the equity weight and a negative scale,
                            // so with scaling on the sign of the risk is flipped. For example,
                            // weight 0.3 becomes 0.003 with scale -10000.
                            return new SBMRiskItem(riskItem, mdi, Bucket, rw * 0.01, scale ? -10000 : 1);
                        }
                        else
                        {
                            MarketDataItem mdi = new MarketDataItem(new MarketDataId(eMarketDataType.Equity, Qualifier), "EQ_Spot", Qualifier);
                            // Spot delta keeps the full bucket weight, with a scale of 100 when
                            // scaling is on.
                            return new SBMRiskItem(riskItem, mdi, Bucket, rw, scale ? 100 : 1);                        
                        }
                    }
                case eFRTBSARiskType.EQ_VEGA:
                    {
                        Period p1 = new Period((int)(12 * format.GetDouble(Label1)));
                        MarketDataItem mdi = new MarketDataItem(new MarketDataId(eMarketDataType.EquityVol, Qualifier), "ATM", p1);
                        eSmallLarge sl = eSmallLarge.Large;
                        int b = int.Parse(Bucket);
                        // bucket "11" is outside of the FRTB bucket range but is included here due to specific CVA HR approach discussed with regulators (as per 5/2024)
                        if (b is >= 9 and <= 11)
                        {
                            sl = eSmallLarge.Small;
                        }
                        // Buckets 9 through 11 get weight 1; every other bucket gets 0.55 times
                        // the square root of two, about 0.7778.
                        double rw = sl == eSmallLarge.Large ? 0.55 * Math_.Sqrt2 : 1;
                        return new SBMRiskItem(riskItem, mdi, Bucket, rw, scale ? 10 : 1);
                    }
                case eFRTBSARiskType.COMM_DELTA:
                    {
                        Period p1 = new Period((int)(12 * format.GetDouble(Label1)));
                        MarketDataItem mdi = new MarketDataItem(new MarketDataId(eMarketDataType.Commodity, Qualifier), "Delta", p1);
                        // Commodity delta, like equity delta, draws its weight from the bucket and
                        // engine version, with the tenor from Label1.
                        double rw = GetCommodityRiskWeight(int.Parse(Bucket), engine.Version);
                        return new SBMRiskItem(riskItem, mdi, Bucket, rw, scale ? 100 : 1);
                    }
                case eFRTBSARiskType.COMM_VEGA:
                    {
                        Period p1 = new Period((int)(12 * format.GetDouble(Label1)));
                        MarketDataItem mdi = new MarketDataItem(new MarketDataId(eMarketDataType.CommodityVol, Qualifier), "ATM", p1);
                        return new SBMRiskItem(riskItem, mdi, Bucket, 1, scale ? 10 : 1);
                    }
                case eFRTBSARiskType.FX_DELTA:
                    {
                        // The qualifier currency is paired with the engine's default currency. If
                        // they are equal, the pair falls back to EURUSD.
                        Currency curr1 = Currency.Get(Qualifier);
                        Currency curr2 = engine.DefaultCurrency; // domestic Currency
                        double rw = engine.FxRiskWeight;
                        FX fx = curr1 == curr2 ? FX.EURUSD : FX.GetInRightOrder(curr1, curr2);
                        // Pairs the engine flags as premium get the FX weight divided by the
                        // square root of two.
                        if (engine.IsPremiumPair(fx))
                            rw /= Math_.Sqrt2;
                        MarketDataItem mdi = new MarketDataItem(MarketDataId.FX_Spot, "FX Spot", fx.Name);
                        // The sign is +1 when the pair's domestic leg is the default currency and
                        // −1 otherwise. Unlike the other cases, this scale ignores the scale flag.
                        return new SBMRiskItem(riskItem, mdi, fx.OffshoreFX.Name, rw, fx.DOM == curr2 ? 1 : -1);
                    }
                case eFRTBSARiskType.FX_VEGA:
                    {
                        Period ttm = new Period((int)(12 * format.GetDouble(Label1)));
                        MarketDataItem mdi = new MarketDataItem(new MarketDataId(eMarketDataType.FXVol, Qualifier), "ATM", ttm);
                        // The qualifier is read here as a currency pair name, both for the vol
                        // surface and for the offshore-pair bucket key.
                        return new SBMRiskItem(riskItem, mdi, FX.Get(Qualifier).OffshoreFX.Name, 1, scale ? 10 : 1);
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns null unless the risk type is a default-risk type. Any LongShortInd other than
        /// "L", including null, is treated as short.
        /// </summary>
        public DRCSAItem? ToDRCSAItem(DateTime valueDate, FlatFileFormat format)
        {
            if (!RiskType.IsDRC())
                return null;

            DRCSAItem drcSAItem = new DRCSAItem(MELVIFENDeal, Population, Scenario)
            {
                Obligor = Qualifier,
                Bucket = Bucket,
                Maturity = EndDate,
                Rating = CreditQuality,
                LongShort = LongShortInd == "L" ? eLongShort.Long : eLongShort.Short
            };

            if (RiskType == eFRTBSARiskType.DRC_NS)
            {
                drcSAItem.SecuritisationType = eSecuritisationType.None;
                // Only the exact value "Y" counts as a covered bond; otherwise seniority is parsed
                // from Label2.
                if (CoveredBondInd == "Y")
                {
                    // FRTB includes covered bonds in senior bucket (see page 25 of 2023 CRIF documentation)
                    drcSAItem.Seniority = eSeniority.Senior;
                }
                else
                {
                    drcSAItem.Seniority = Enum<eSeniority>.Parse(Label2);
                }
                if (Variant == "Variant 1")
                {
                    // Label3 is used for Notional in this case =   Quantity or par value in the currency of exposure
                    drcSAItem.Notional = format.GetDouble(Label3);
                    // PnL given by the variant is already based on risk horizon ; however this might be different in SIMM in future CRIF updates since DRC SA allows for firm specific risk horizons
                    // but so far (not 100% full proof) it doesn't appear to be the case 
                    drcSAItem.PnL = Amount;
                    // Notional and PnL must be set before this call, since the gross
                    // jump-to-default is computed from the item's own fields.
                    drcSAItem.CalculateGrossJTD(valueDate);
                }
                else if (Variant == "Variant 2")
                {
                    // because it uses mark-to-market replacement it doesn't use the modified duration approach
                    // therefore we need to divide by the remaining maturity 
                    double tmat = (EndDate - valueDate).Days / 365.0;
                    // Maturity in years is clamped to between 0.25 and 1. With an end date 73 days
                    // out, 0.2 becomes 0.25, so an Amount of 1000 gives 250; a maturity of 3 years
                    // gives the full 1000.
                    drcSAItem.GrossJTD = Amount * Math.Min(Math.Max(tmat, 0.25), 1);
                }
                else
                {
                    drcSAItem.GrossJTD = Amount;
                }
                // A rating beginning with "Zero", in any case, gets weight 0. Otherwise the rating
                // is parsed and the default weight is looked up by its letter.
                drcSAItem.RiskWeight = drcSAItem.Rating.StartsWith("Zero", StringComparison.OrdinalIgnoreCase) ? 0 :
                    DRCSAEngine.GetDefaultRiskWeight(Rating.Parse(drcSAItem.Rating).Letter);
            }
            else
            {
                drcSAItem.GrossJTD = Amount;
                // DRC_SC maps to non-CTP securitisation, and every other non-NS default type maps
                // to CTP. The tranche is modelled as attaching at 0 and detaching at its
                // thickness.
                drcSAItem.SecuritisationType = RiskType == eFRTBSARiskType.DRC_SC ? eSecuritisationType.NonCTP : eSecuritisationType.CTP;
                drcSAItem.AttachmentPoint = 0;
                drcSAItem.DetachmentPoint = TrancheThickness;
                if (Variant == "Variant 1")
                {
                    drcSAItem.Seniority = Enum<eSeniority>.Parse(Label2);
                    // Attachment was just set to 0, so the flag passed here is always true.
                    double rw = DRCSAEngine.GetERBARiskWeight(Rating.Parse(drcSAItem.Rating), drcSAItem.AttachmentPoint == 0);
                    // Thickness reduces the weight, with the reduction capped at half. A thickness
                    // of 0.2 keeps 80% of the weight, and 0.7 keeps 50%.
                    rw *= 1 - Math.Min(0.5, TrancheThickness);
                    drcSAItem.RiskWeight = rw;
                }
                else
                {
                    // Outside Variant 1, the weight is read directly as a number from
                    // CreditQuality rather than from a rating table.
                    drcSAItem.RiskWeight = format.GetDouble(CreditQuality);
                }
            }

            return drcSAItem;
        }

        /// <summary>
        /// Copies every stored field one to one. Portfolio and trade ids come from the caller's
        /// functions applied to this item's deal.
        /// </summary>
        public FRTBSACrifRow ToFRTBSACrifRow(Func<MELVIFENDeal, string> dealToPtfId, Func<MELVIFENDeal, string> dealToTradeId)
        {
            return new FRTBSACrifRow
            {
                PortfolioId = dealToPtfId.Invoke(MELVIFENDeal),
                TradeId = dealToTradeId.Invoke(MELVIFENDeal),
                Variant = Variant,
                SensitivityId = SensitivityId,
                RiskType = RiskType,
                Qualifier = Qualifier,
                Bucket = Bucket,
                Label1 = Label1,
                Label2 = Label2,
                Amount = Amount,
                AmountCurrency = AmountCurrency,
                AmountUSD = AmountUSD,
                Label3 = Label3,
                EndDate = EndDate,
                CreditQuality = CreditQuality,
                LongShortInd = LongShortInd,
                CoveredBondInd = CoveredBondInd,
                TrancheThickness = TrancheThickness
            };
        }

    }
}
