using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using MELVIFEN;

using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels
{
    [PseudoImmutable]
    [ViewModel(Category = eViewModelCategory.InitialMargin, Title = "InitialMargin_Dashboard", ToolTip = "TT_IMDashboardViewModel", Icon = eIcon.PivotTable)]
    
    public sealed class IMDashboardViewModel : PortfolioViewModelNonLinearSingleSourceBased<IMResult>
    {
        public SourceViewModel<SPANResult>? SPAN_Source { get; }

        public SourceViewModel<IMhVaRResult>? HVaR_Source { get; }

        public SourceViewModel<SIMMResult>? SIMM_Source { get; }

        /// <summary>
        /// Granularity is fixed at global, because the merged source results are global results.
        /// </summary>
        protected override eDealGranularity MinimumGranularity => eDealGranularity.Global;

        public SourceViewModel<ScheduledIMResult>? Scheduled_Source { get; }

        #region Initialize
        public IMDashboardViewModel(PortfolioViewModel parent) : base(parent)
        {
            SPAN_Source = new(this, isMandatory: true, eLoadSourceBehaviour.FindSource, typeof(SPANViewModel));
            HVaR_Source = new(this, isMandatory: false, eLoadSourceBehaviour.FindSource, typeof(IMCCPsViewModel));
            SIMM_Source = new(this, isMandatory: false, eLoadSourceBehaviour.FindSource, typeof(SIMMViewModel));
            Scheduled_Source = new(this, isMandatory: true, eLoadSourceBehaviour.FindSource, typeof(ScheduledIMViewModel));
        }
        #endregion

        #region Results
        /// <summary>
        /// The results of every non-empty margin source under the scenario are merged into one
        /// collection. The market argument is not used here.
        /// </summary>
        protected override ConcurrentBag<IMResult> CalculateOneScenario(Market market, string scenarioName, ePopulation population)
        {
            var results = new ConcurrentBag<IMResult>();

            if (!SPAN_Source.IsEmpty)
            {
                // SPAN, SIMM and scheduled margin give their global results, while the HVaR source
                // gives its own Results.
                results.AddRange(SPAN_Source.Source.GlobalResults__);
            }

            if (!HVaR_Source.IsEmpty)
            {
                results.AddRange(HVaR_Source.Results);
            }

            if (!SIMM_Source.IsEmpty)
            {
                results.AddRange(SIMM_Source.Source.GlobalResults__);
            }

            if (!Scheduled_Source.IsEmpty)
            {
                results.AddRange(Scheduled_Source.Source.GlobalResults__);
            }

            // The sources hold the results of every scenario: only this scenario's are kept.
            results = new(results.Where(e => e.Scenario == scenarioName));

            // Cash benchmarks should not be part of the Exposure and IM dashboards
            // They will however be associated to the Party MELVIFEN Deals so we need to make sure they are excluded from the view
            if (population == ePopulation.Individual)
            {
                // When the individual population is requested, rows of any other population are
                // dropped. Rows from the sources that belong to other populations would otherwise
                // show up in the dashboard.
                results = new(results.Where(e => e.Population == ePopulation.Individual));
            }

            return results;
        }

        #endregion
    }
}
