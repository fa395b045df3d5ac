/*
 * Holds the simulated initial margin of one deal under a population and a scenario, with the
 * identifying data passed to the base class at construction and the figures set afterwards through
 * property setters. The base result keeps only the total, while the subclasses add CCP-specific
 * components. Two of them can be turned into the common market risk and liquidity split, which
 * keeps their total unchanged.
 */
using System;
using System.Text.Json.Serialization;
using MELVIFEN.Data;

namespace MELVIFEN
{
    /// <summary>
    /// A pure data holder that contains the Initial Margin simulated on a deal, under a given CCP, a scenario, and a population.
    /// </summary>
    public class IMResult : PortfolioAggregateItem
    {
        #region Public properties

        [Summary]
        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double InitialMargin { get; set; }

        #endregion

        [JsonConstructor]
        public IMResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario) { }

        public override string ToString()
        {
            // Invariant culture keeps the N0 output independent of the machine's locale; for
            // example, 1234567.8 prints as "1,234,568".
            return FormattableString.Invariant($"{base.ToString()}, InitialMargin: {InitialMargin:N0}");
        }
    }

    /// <summary>
    /// Common two-part breakdown that the clearing-specific results convert into.
    /// </summary>
    public sealed class IMhVaRResult : IMResult
    {

        #region Public properties

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double MarketRisk { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double Liquidity { get; set; }

        #endregion

        [JsonConstructor]
        public IMhVaRResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario) { }
    }

    public sealed class IMLCHSwapClearResult : IMResult
    {
        #region Public properties

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double BaseIM { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double IMM1AddOn { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double IMM2AddOn { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double UnscaledVaRAddOn { get; set; }

        #endregion

        [JsonConstructor]
        public IMLCHSwapClearResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario) { }

        /// <summary>
        /// Folds the VaR parts into market risk and the two IMM add-ons into liquidity; with BaseIM
        /// 100, UnscaledVaRAddOn 20, IMM1AddOn 5 and IMM2AddOn 3 this gives 120 and 8.
        /// InitialMargin is copied, not recomputed, so the two parts need not sum to it.
        /// </summary>
        public IMhVaRResult ToIMhVaRResult()
        {
            return new IMhVaRResult(MELVIFENDeal, Population, Scenario)
            {
                MarketRisk      = BaseIM + UnscaledVaRAddOn,
                Liquidity       = IMM1AddOn + IMM2AddOn,
                InitialMargin   = InitialMargin
            };
        }
    }

    public sealed class IMEurexOTCClearResult : IMResult
    {
        #region Public properties

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double VaR { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double CorrelationBreakAdjustment { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double StressedVaR { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double MarketRiskIM { get; set; }

        [Column(Width = 80, Format = eFormat.Years4_0)]
        public double LiquidityAdjustment { get; set; }

        #endregion

        [JsonConstructor]
        public IMEurexOTCClearResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario) { }

        /// <summary>
        /// Maps one-to-one from MarketRiskIM and LiquidityAdjustment, so VaR,
        /// CorrelationBreakAdjustment and StressedVaR are not carried into the result.
        /// </summary>
        public IMhVaRResult ToIMhVaRResult()
        {
            return new IMhVaRResult(MELVIFENDeal, Population, Scenario)
            {
                MarketRisk = MarketRiskIM,
                Liquidity = LiquidityAdjustment,
                InitialMargin = InitialMargin
            };
        }
    }
}
