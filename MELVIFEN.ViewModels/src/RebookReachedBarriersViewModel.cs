/*
 * Finds deals whose asset barrier legs have knocked in or out, or whose vanilla variance legs have
 * hit their variance barrier, and lets the user rebook the selected ones. Run checks every
 * portfolio deal at today's date against the default live market and adds one Item row per
 * triggered leg. Contribute groups the selected rows by deal, rebuilds each deal through Convert
 * and saves the result. Convert edits a fresh DealViewModel. It turns knocked-in legs into
 * unbarriered ones, drops knocked-out or exercised legs, and adds cash flows where the payout is
 * fixed.
 */
using MELVIFEN.DealFeeders;
using DevExpress.Data.Filtering;
using System.Collections.Frozen;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN.ViewModels
{
    [ViewModel(Category = eViewModelCategory.Deals)]
    public sealed class RebookReachedBarriersViewModel : AdminViewModelWithPortfolio<RebookReachedBarriersViewModel.Item>
    {
        /// <summary>
        /// Deal types allowed by the additional Type filter that the constructor builds. Only these
        /// eight spread types are listed.
        /// </summary>
        private static readonly FrozenSet<eDealType> _eligibleDealTypes = FrozenSet.Create(
            eDealType.OneTouchCallSpread, eDealType.OutPerfCallSpread,
            eDealType.VarianceCallSpread, eDealType.VarianceCallSpreadReverseSplit,
            eDealType.OneTouchPutSpread, eDealType.OutPerfPutSpread,
            eDealType.VariancePutSpread, eDealType.VariancePutSpreadReverseSplit
            );

        /// <summary>
        /// The constructor enables this command only while at least one row is selected.
        /// </summary>
        [Command(Category = "WithSelection", Icon = eIcon.Contribute, Order = 2, CanCancel = true)]
        public AsyncRelayCommand ContributeCommand { get; }

        /// <summary>
        /// One live market for today is shared by every selected deal. Progress counts distinct
        /// deals and steps once per group, so it ends at the total. When Convert returns null,
        /// nothing has changed any more and the deal is not saved.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void Contribute()
        {
            var liveMarket = MarketFactory.GetMarket(UserViewModel.Instance.DefaultLiveSet.Value, DateTime.Today);
            // A deal with several triggered legs gives several rows, so the keys are deduplicated
            // here.
            var dealIds = Items.Selection.Select(e => (e.DealIdSet, e.DealId)).ToHashSet();
            // The later lookup by group.Key depends on each deal's Id equalling its (DealIdSet,
            // DealId) pair.
            var cachedDeals = _pvm.Deals.Where(d => dealIds.Contains(d.Id)).Select(d => d.TryGetDealAtDate(DateTime.Today)).ToDictionary(deal => deal.Id);

            Progress = CreateProgress(dealIds.Count);

            // The grouping converts and saves each deal once. Convert re-checks every leg itself,
            // so it does not matter which rows of the deal were selected.
            foreach (var group in Items.Selection.GroupBy(e => (e.DealIdSet, e.DealId)))
            {
                var dealVm = RebookReachedBarriersViewModel.Convert(DealViewModel.Create(cachedDeals[group.Key].MELVIFENDeal, Parent.Context), liveMarket);

                if (dealVm != null)
                {
                    dealVm.Save(false);
                }

                Progress.IncrementProgress(1);
            }
        }

        public RebookReachedBarriersViewModel(AdminViewModel parent) : base(parent)
        {
            // Excludes deals whose Status is 'Simulation'.
            RunCommand.Filter.Criteria = CriteriaOperator.Parse("Not [Status] In ('Simulation')");
            _additionalFilter = new InOperator("Type", _eligibleDealTypes);

            ContributeCommand = CreateCommand(Contribute, () => Items.Selection.Any());
        }

        protected override Item Create() => new();

        protected override eBehaviour Behaviour => eBehaviour.AllowMultipleSelection | eBehaviour.ShowAutoFilterRow;

        /// <summary>
        /// Every portfolio deal is scanned with one market built once, and the deals may be handled
        /// in parallel.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected override void Run()
        {
            base.Run();

            var liveMarket = MarketFactory.GetMarket(UserViewModel.Instance.DefaultLiveSet.Value, DateTime.Today);
            ParallelOrNot.ForEach(_pvm.Deals, ideal => Run(ideal, liveMarket));
        }

        /// <summary>
        /// A deal with no version at today's date adds no rows. Each leg goes through the barrier
        /// test and the variance test independently.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void Run(IDeal ideal, Market liveMarket)
        {
            var deal = ideal.TryGetDealAtDate(DateTime.Today);

            if (deal != null)
            {
                for (int legIdx = 0; legIdx < deal.Legs.Length; legIdx++)
                {
                    if (deal.Legs[legIdx] is Flow flow && flow.Coupon is IAssetBarrierCoupon aCoupon)
                    {
                        // Either a knock-in or a knock-out is enough to list the leg, together
                        // with its barrier levels.
                        if (aCoupon.HasKnockedIn(liveMarket) || aCoupon.HasKnockedOut(liveMarket))
                        {
                            var row = new Item
                            {
                                DealIdSet = deal.MELVIFENDeal.DealIdSet,
                                DealId = deal.MELVIFENDeal.DealId,
                                Version = deal.MELVIFENDeal.Version,
                                Leg = legIdx,
                                Underlying = aCoupon.Und_.Name,
                                BarrierType = aCoupon.BarrierType,
                                Barrier = aCoupon.Barrier,
                                Barrier2 = aCoupon.Barrier2,
                            };
                            Items.Add(row);
                        }
                    }

                    if (deal.Legs[legIdx] is Flow chkFlow && chkFlow.Coupon is IAssetVarianceCoupon aVarCoupon)
                    {
                        // Only vanilla-payoff variance coupons count. The second element of the
                        // tuple is ignored here, but Convert uses it to size the cash flow.
                        if (aVarCoupon.PayOff is ePayOff.Vanilla)
                        {
                            var (hitVarBarrier, _) = aVarCoupon.GetRealizedVarianceKO(liveMarket);
                            if (hitVarBarrier)
                            {
                                var row = new Item
                                {
                                    DealIdSet = deal.MELVIFENDeal.DealIdSet,
                                    DealId = deal.MELVIFENDeal.DealId,
                                    Version = deal.MELVIFENDeal.Version,
                                    Leg = legIdx,
                                    Underlying = $"{aVarCoupon.Und_.Name} Variance",
                                    BarrierType = eBarrierType.Out,
                                    Barrier = aVarCoupon.Barrier,
                                    Barrier2 = aVarCoupon.Barrier2,
                                };
                                Items.Add(row);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works on a view model rebuilt from dvm0.ToDeal(), so dvm0 is left untouched. It assumes
        /// that dvm.Legs and deal.Legs line up by index. It returns null when no leg needed a
        /// change.
        /// </summary>
        internal static DealViewModel? Convert(DealViewModel dvm0, Market liveMarket)
        {
            var deal=dvm0.ToDeal();
            var hasChanged = false;
            var dvm = DealViewModel.Create(deal.MELVIFENDeal, dvm0.Parent.Context);
            var toRemoveLegs = new List<int>();

            for (var legIdx = 0; legIdx < dvm.Legs.Count; legIdx++)
            {
                var legVm = dvm.Legs[legIdx];

                if (deal.Legs[legIdx] is Flow flow && flow.Coupon is IAssetBarrierCoupon aCoupon)
                {
                    if (aCoupon.HasKnockedIn(liveMarket))
                    {
                        // If removing the in part gives back the same type, the barrier has no in
                        // part. The continue then skips the knock-out and variance checks for this
                        // leg as well.
                        var nextBarrierType = aCoupon.BarrierType.RemoveIn();

                        if (nextBarrierType == aCoupon.BarrierType)
                        {
                            continue;
                        }

                        hasChanged = true;
                        legVm.Barrier_Type.Value = nextBarrierType;

                        // Null means the barrier was knock-in only, so the leg becomes the plain
                        // type. A digital leg is replaced by a cash flow of Notional times
                        // Leverage. For example, 1,000,000 at leverage 2 pays 2,000,000 on the
                        // flow's pay date.
                        if (nextBarrierType is null)
                        {
                            legVm.Type.Value = legVm.Type_.RemoveBarrier();

                            if (legVm.Type_ is MELVIFEN.eType.DigitalOption)
                            {
                                toRemoveLegs.Add(legIdx);
                                var cashFlowVm = dvm.AddNewCashFlow();
                                cashFlowVm.Notional.Value = legVm.Notional_ * legVm.Leverage_;
                                cashFlowVm.Pay_CCY.Value = legVm.Notional_CCY_;
                                cashFlowVm.End_Date.Value = flow.PayDate;
                            }
                        }

                        legVm.Barrier_Type.Value = nextBarrierType;
                    }

                    // A knock-out only drops the leg and adds no cash flow.
                    if (aCoupon.HasKnockedOut(liveMarket))
                    {
                        hasChanged = true;
                        toRemoveLegs.Add(legIdx);
                    }
                }

                if (deal.Legs[legIdx] is Flow chkFlow && chkFlow.Coupon is IAssetVarianceCoupon aVarCoupon && aVarCoupon.PayOff is MELVIFEN.ePayOff.Vanilla)
                {
                    var (hitVarBarrier, realizedVarToVanilla) = aVarCoupon.GetRealizedVarianceKO(liveMarket);
                    if (hitVarBarrier)
                    {
                        hasChanged = true;
                        toRemoveLegs.Add(legIdx);
                        var cashFlowVm = dvm.AddNewCashFlow();
                        // Scales the notional by realized variance over coverage. For example, a
                        // notional of 1,000,000 at leverage 1, with 0.05 realized and a coverage
                        // of 0.25, gives 200,000.
                        cashFlowVm.Notional.Value = legVm.Notional_ * legVm.Leverage_ * (realizedVarToVanilla / aVarCoupon.Coverage).ToDecimal();
                        cashFlowVm.Pay_CCY.Value = legVm.Pay_CCY_.Name;
                        cashFlowVm.End_Date.Value = chkFlow.PayDate;
                    }
                }
            }

            // Any removed leg marks the deal as exercised and moves it to OneTouchCash before the
            // legs are removed. dvm is reassigned because TryChangeType returns the view model to
            // keep using.
            if (toRemoveLegs.Count != 0)
            {
                dvm.Audit = $"Barrier reached. Deal is exercised.";

                if (dvm.Type is not MELVIFEN.eDealType.OneTouchCash)
                {
                    dvm = dvm.TryChangeType(eDealType.OneTouchCash);
                }

                // One index can be added twice, for example a knocked-in digital leg that has also
                // knocked out. Distinct removes the repeat, and descending order keeps the
                // remaining indices valid.
                foreach (var idx in toRemoveLegs.Distinct().OrderDescending())
                {
                    dvm.Legs.RemoveAt(idx);
                }
            }
            else
            {
                dvm.Audit = $"Barrier reached. Deal is automatically rebooked.";
            }

            // The Audit text is set even when nothing changed, but null tells Contribute to skip
            // the save.
            if (!hasChanged)
            {
                return null; //no longer eligible
            }

            return dvm;
        }

        /// <summary>
        /// One read-only grid row per triggered leg. Leg is the index into the deal's Legs.
        /// </summary>
        public sealed class Item : ViewModelBase
        {
            [Column(IsReadOnly = true)]
            public string DealIdSet { get; set; } = string.Empty;

            [Column(IsReadOnly = true)]
            public int DealId { get; set; }

            [Column(IsReadOnly = true)]
            public int Version { get; set; }

            [Column(IsReadOnly = true)]
            public int Leg { get; set; }

            [Column(IsReadOnly = true)]
            public string Underlying { get; set; } = string.Empty;

            [Column(IsReadOnly = true)]
            public eBarrierType BarrierType { get; set; }

            [Column(IsReadOnly = true)]
            public double Barrier { get; set; }

            [Column(IsReadOnly = true)]
            public double Barrier2 { get; set; }
        }
    }
}
