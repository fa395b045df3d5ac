using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;

using MELVIFEN;
using MELVIFEN.Data;

using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Each exposure row of a netting set is paired with the limit in force at its date.
    /// </summary>
    [PseudoImmutable]
    [ViewModel(Category = eViewModelCategory.XVA, Title = "ExposureLimits", ToolTip = "TT_ExposureLimitsViewModel", Icon = eIcon.PivotTable)]
    public sealed class ExposureLimitsViewModel : PortfolioViewModelNonLinearSingleSourceBased<ExposureLimitItem>
    {
        [Property(Category = "Source")]
        public SourceViewModel<ExposureItem> ExposuresSource { get; }

        #region Initialize
        public ExposureLimitsViewModel(PortfolioViewModel parent) : base(parent) => ExposuresSource = new(this, isMandatory: false, eLoadSourceBehaviour.FindSource, typeof(ExposuresViewModel));
        #endregion

        #region Events
        protected override bool CheckSources => true;
        #endregion

        protected override ConcurrentBag<ExposureLimitItem> CalculateOneScenario(Market market, string scenarioName, ePopulation population)
        {
            GetPricingParams();

            // The exposures are read at portfolio level when a tranche is asked for, then
            // compressed to global granularity per deal.
            var sourceExposures = eDealGranularity.Global.CompressResults(GetSourceResults(ExposuresSource, population == ePopulation.PortfolioTranche ? ePopulation.Portfolio : population, scenarioName),
                                                                          deal: true).ToArray();

            var dealerCounterparties = sourceExposures.Select(d => d.MELVIFENDeal.PartyId).ToHashSet();

            // Only limits whose party occurs among the source exposures are loaded. A netting set
            // that has limits but no matching deals yields no rows.
            var limits = Env.DataService.GetFilteredData<MELVIFENExposureLimit>(new InOperator("PartyId", dealerCounterparties));

            var results = new ConcurrentBag<ExposureLimitItem>();

            var pricingDate = Market.PricingDate;

            // Each limit group is never empty, so limitDates[0] always exists in the loop below.
            limits.GroupBy(l => (l.PartyId, l.CounterpartyId, l.Agreement, l.CSAId)).ForEach(nettingSetGroup =>
            {
                // Deals are matched on party and counterparty, and the agreement and CSA only
                // count when the limit group sets them. A group with a null CSAId therefore takes
                // deals from every CSA of that pair.
                var nettingSetDeals = sourceExposures.Where(i => i.MELVIFENDeal.PartyId == nettingSetGroup.Key.PartyId && i.MELVIFENDeal.CounterpartyId == nettingSetGroup.Key.CounterpartyId &&
                                                                 (!nettingSetGroup.Key.Agreement.HasValue || i.MELVIFENDeal.Agreement == nettingSetGroup.Key.Agreement) && (nettingSetGroup.Key.CSAId == null || i.MELVIFENDeal.CSAId == nettingSetGroup.Key.CSAId)).ToList();

                // We store the limits as Item1 and the date for which the limit is relevant as Item2
                var orderedLimits = nettingSetGroup.Select(e => (Limit: e, LimitDate: Date.AddTenor(pricingDate, Period.Get(e.Maturity))))
                                                    .OrderBy(t => t.LimitDate).ToList();

                // limitDates contains all the dates at which a limit evaluation is required
                var limitDates = orderedLimits.Select(t => t.LimitDate).ToArray();

                // In order to add this evaluation result, we arbitrarily create a limit instance with all data
                // but a zero limit value
                var limitBase = new MELVIFENExposureLimit() { PartyId = nettingSetGroup.Key.PartyId, CounterpartyId = nettingSetGroup.Key.CounterpartyId, 
                                                         Agreement = nettingSetGroup.Key.Agreement, CSAId = nettingSetGroup.Key.CSAId, Limit = decimal.Zero };

                foreach (var exposure in nettingSetDeals)
                {
                    // Find the appropriate limit
                    int index;

                    // If exposure date < first limit date, the first limit applies
                    if (exposure.Date < limitDates[0])
                    {
                        index = 0;
                    }
                    else
                    {
                        // Once the exposure date is on or after the first limit date, an exact
                        // match picks that limit, and otherwise the next later limit date applies.
                        // With limit dates 1Y, 2Y and 5Y, an exposure at 3Y gives ~3 after
                        // complement, so the 5Y limit is used.
                        index = Array.BinarySearch(limitDates, exposure.Date);

                        // Not found and CompareTo dates returning a non zero value indicates that the element is not present and index is the bitwise complement of the index of the next element that is larger than item or, if there is no larger element, the bitwise complement of Count.
                        if (index < 0)
                        {
                            // Taking the complement gives the index of the first limit date after
                            // the exposure date, or limitDates.Length when every limit date is
                            // earlier.
                            index = ~index;
                        }
                    }

                    ExposureLimitItem result;
                    // If index == limitDates.Length then all limits are before the exposure date, so we arbitrarily associate a zero limit to the result
                    if (index == limitDates.Length)
                    {
                        // No limit
                        result = new ExposureLimitItem(exposure.Date, exposure.EE, limitBase, population, scenarioName);
                    }
                    else
                    {
                        // orderedLimits and limitDates share one ordering, so the same index picks
                        // the limit whose date was matched.
                        result = new ExposureLimitItem(exposure.Date, exposure.EE, orderedLimits[index].Limit, population, scenarioName);
                    }

                    results.Add(result);
                }
                
            });

            // The results are collected in a ConcurrentBag, so row order is not guaranteed.
            return results;
        }
    }
}
