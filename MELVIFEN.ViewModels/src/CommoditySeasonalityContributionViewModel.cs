/*
 * Builds the forward price series used to estimate commodity seasonality. Underlyings are the
 * commodities flagged as having seasonality. For the selected one, the code lists future tenors
 * year by year from the market date and keeps those after the prompt contract. It turns each tenor
 * into a Bloomberg ticker, reads the last prices, and returns them in contract order.
 */
using MELVIFEN;
using MELVIFEN.Data;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// View-model for manually contributing commodity forward seasonality estimations.
    /// </summary>
    [ExcludeFromCodeCoverageAttribute]
    [ViewModelAttribute(Category = eViewModelCategory.ManualContribution, ToolTip = "TT_SeasonalityContributionViewModelBase")]
    public sealed class CommoditySeasonalityContributionViewModel : SeasonalityContributionViewModelBase
    {
        /// <inheritdoc />
        public CommoditySeasonalityContributionViewModel(ContributionViewModel parent, string name) : base(parent, name) { }


        #region Exported to the model
        /// <inheritdoc />
        protected override IReadOnlySet<string> GetUnderlyings()
            => Commodity
               .GetWhere(co => co.HasSeasonality)
               .Select(co => co.Name)
               .ToFrozenOrderedSet();


        /// <inheritdoc />
        protected override void GetTimeSeries(DateTime firstDate, DateTime lastDate, out int nbFixingsPerYear, out int firstMonth, out bool isIndexEOM, out double[] values)
        {
            // Find the commodity
            var co = Commodity.Get(MarketDataId.Name);

            // Initializing the method's parameters
            nbFixingsPerYear = 12;
            isIndexEOM = true;
            // Counts calendar years inclusively, e.g. firstDate in 2024 and lastDate in 2026 give
            // 3.
            var nbYears = lastDate.Year - firstDate.Year + 1;

            // Finding the starting month and the range of future contracts
            var settleDate = GetMarketDate();
            var prompt = co.GetPromptDate(settleDate, false);
            // The series is reported as starting in the prompt date's month.
            firstMonth = prompt.Month;
            var promptContract = co.GetPromptContract(settleDate);
            var activeContracts = co.Contracts.Value;
            // Covers one year more than needed so that enough tenors remain after the prompt is
            // dropped. E.g. 12 active contracts and 3 years give 48 tenors; with the prompt at
            // index 2, 3 are skipped and 36 are taken.
            var contracts = Enumerable.Range(settleDate.Year, nbYears + 1)
                                      .SelectMany(year => activeContracts.Select(c => new FutureTenor(year, c)))
                                      .ToArray();
            var promptIndex = Array.IndexOf(contracts, promptContract);
            // If the prompt contract is not in the list, the whole untrimmed list is used.
            if (promptIndex >= 0)
            {
                contracts = contracts.Skip(promptIndex + 1).Take(nbYears * activeContracts.Length).ToArray();
            }
            var tickers = contracts.Select(tenor => tenor.ParseCode(co.BloombergForwardCode)).ToArray();

            // Reading the values from Bloomberg using the ticker list
            var refData = BloombergTools.GetReferenceData(tickers, eBBGYellowKey.Comdty, [eBBGField.PX_LAST], refresh: false, eProvider.None);

            // Filling the array of forward rates
            var fwds = new List<double>(tickers.Length);
            foreach (var ticker in tickers)
            {
                // The first ticker without a PX_LAST price ends the series. Later tickers are
                // ignored, so values can be shorter than the ticker list.
                if (!refData[ticker].TryGetValue(eBBGField.PX_LAST, out var rawFwd))
                {
                    // hit the end of the curve
                    break;
                }
                fwds.Add((double)rawFwd);
            }

            values = fwds.ToArray();
        }
        #endregion Exported to the model
    }
}
