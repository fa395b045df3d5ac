/*
 * Binds each kind of trade-repository close data (IR swaps, IR options, FX options, NDFs, CDS, CDS
 * index options) to a screen with its own choice of repository sources, and hands view creation to
 * the trade type's static CreateViews with the current selection. The IR swap screen also
 * calibrates yield curves from the selected trades. It keeps only cleared or fully collateralised
 * trades, grouped by market data id, and adds a synthetic fixing trade for each IBOR index that
 * has a recent fixing. It then visits the curve contribution children in contribution order. Each
 * curve group is calibrated once as a whole, and each ungrouped curve is calibrated on its own.
 * The result is pushed into the matching child view models, which can also contribute it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Immutable;

using MELVIFEN;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels
{
	/// <summary>
	/// Interest rate swap close screen; the only class here that adds a contribution command and
	/// runs its own curve calibration.
	/// </summary>
	[ViewModel(Category = eViewModelCategory.SDR, AssetClass = eAssetClass.IR, Title = nameof(Strings.IRSwaps), ToolTip = nameof(Strings.TT_SDRCloseViewModel))]
	public sealed class SDRClose_IRFlowsViewModel : SDRCloseViewModel<SDR_IRFlowTrade>
	{
		[Command(Category = nameof(Strings.Contribution), Icon = eIcon.Contribute)]
		public AsyncRelayCommand ContributeCommand { get; }

		[Property(Category = nameof(Strings.Contribution), ToolTip = nameof(Strings.TT_HalfLifeInHours))]
		public BindableNumeric<double> HalfLifeInHours { get; }

		public SDRClose_IRFlowsViewModel(ContainerViewModel parent) : base(parent)
		{
			Source = new BindableMulti<eSDR>(() => [eSDR.DTCC_CFTC, eSDR.DTCC_CA],
				() => FrozenOrderedSet.Create(eSDR.DTCC_Old, eSDR.DTCC_CFTC, eSDR.DTCC_CA));

			// The command is enabled only while at least one trade is selected.
			ContributeCommand = CreateCommand(Contribute, () => Items.Selection.Count != 0);

			// Starts at 0.5 hours with a floor of 0.01, and is passed unchanged to every curve and
			// group calibration.
			HalfLifeInHours = new BindableNumeric<double>(0.5, eFormat.N2) { MinValue = 0.01 };
		}

		public override eAssetClass AssetClass => eAssetClass.IR;

		protected override void CreateViews() => SDR_IRFlowTrade.CreateViews(Items.Selection, Parent_);

		protected override void Contribute()
		{
			var market = MarketFactory.GetMarket(MarketDef.MarketId);
			// Passing null as newTrades means no curve is skipped for lack of new trades. Passing
			// true makes each updated child contribute as well.
			CalibrateAll(Items.Selection, null, Parent_, market.CreateSnapshot(), true, HalfLifeInHours);
		}

		/// <summary>
		/// newTrades, when not null, limits the work to curves or groups whose trades include at
		/// least one of them. With contribute false, the children are only updated from the
		/// calibrated market.
		/// </summary>
		public static void CalibrateAll(IEnumerable<SDR_IRFlowTrade> allTrades,
			HashSet<SDR_IRFlowTrade> newTrades,
			ContributionViewModel Parent,
			DerivedMarket refMarket,
			bool contribute,
			double halfLifeInHours)
		{
			// use only cleared or full collareal ones.
			var toContribute = allTrades.Where(e => e.Collat == eSDRCollat.Cleared
				|| e.Collat == eSDRCollat.Full).ToLookup(i => i.GetMarketDataId());

			// Keyed by the same ids as the lookup keys, so each id gets at most one fixing trade.
			Dictionary<MarketDataId, SDR_IRFlowTrade> fixingTrades = [];

			foreach (var id in toContribute.Select(g => g.Key))
			{
				if (id.Type is eMarketDataType.IndexDetail)
				{
					// Only index ids whose name resolves to an IBOR underlying get a fixing trade.
					if (RateUnderlying.TryGet(id.Name) is RateUnderlying ru && ru.Type == eRateType.IBOR)
					{
						double? value = null;
						var dt = refMarket.PricingDate;
						int k = 0;
						// Tries the pricing date and then up to two earlier fixing-calendar
						// business days. If all three dates have no fixing, value stays null and
						// no fixing trade is made.
						for (; k < 3; ++k)
						{
							value = Fixings.TryGetFixing(ru, dt);
							if (value != null)
								break;

							dt = ru.FixingCalendar.GetPreviousBusinessDay(dt);
						}

						if (value != null)
						{
							SDR_IRFlowTrade e = new()
							{
								Type = eMarketDataType.IndexDetail,
								Name = ru.Name,
								Instrument = eInstrument.SW,				// as if a fixing swap
								Start = Period._0D,
								End = ru.Tenor,
								Schedule = Period._1Y,
								Value = value.Value,
								Notional = 1e9 * Math.Exp(-0.5 * k) * (FX.TryGet(Currency.EUR, ru.Ccy)?.GetSpot(refMarket) ?? 1.0),
								TimeStamp = DateTime.UtcNow
							};

							fixingTrades[id] = e;
						}
					}
				}
            }

            // Makes sure a curve group is calibrated once, even when several of its curves have
            // their own view models.
            var groupsDone = new HashSet<MarketDataId>();
			var ycds = refMarket.GetYieldCurveDefinitions();
			ContributionOrderComparer comparer = new(refMarket);

			// ToLookup returns an empty sequence for a missing key, so children with no eligible
			// trades are skipped. The rest are ordered by ContributionOrderComparer over their
			// market data ids.
			foreach (var vm in Parent.Children.OfType<ICurveContribViewModel>()
							.Where(p => toContribute[p.MarketDataId].Any())
							.PartialOrderBy(p => p.MarketDataId, comparer))
			{
				Tools.ExecuteSafely(() =>
					{
						var id = ((CurveStripped)vm.GetMarketData()).Id;
						// The curve is read from refMarket rather than from the view model, so its
						// group and raw id come from the reference market.
						var c = (CurveStripped)refMarket.GetMarketData(id);

						if (ycds.GetGroup(c) is YieldCurveGroup grp)
						{
							// calibrate entire group
							if (groupsDone.Contains(grp.Id))
								return;

							// Pools the eligible trades of every curve in the group into one
							// calibration.
							var all = grp.YieldCurves.SelectMany(yc => toContribute[yc.Definition.YieldCurveId]).ToList();
							
							// Returning here happens before the group is marked done, so later
							// member curves repeat this check and return again.
							if (newTrades != null && newTrades.Intersect(all).None())
								// no new trades ever affect this group
								return;

							// Only the first curve's raw id is checked, so at most one fixing
							// trade joins a group.
							if (fixingTrades.TryGetValue(grp.YieldCurves[0].RawId, out var f))
								all.Add(f);

							var refmarket = new CurveGroupCalibration(grp, [.. all], halfLifeInHours).Calibrate();

							var curveNames = grp.YieldCurves.Select(yc => yc.Definition.Name).ToHashSet();

							// Updates every yield curve child named in the group, including ones
							// the outer loop did not pick.
							foreach(var p in Parent.Children.OfType<YieldCurveContribViewModel>()
													.Where(e => curveNames.Contains(e.MarketDataId.Name)))
							{
								p.UpdateFromMarket(refmarket);

								if (contribute)
									p.ContributeManually();
							}

							// Set only after calibration and every update succeed, so a group that
							// failed can be tried again from another member curve.
							groupsDone.Add(grp.Id);
						}
						else
						{
							// An ungrouped curve is calibrated only from its own trades plus any
							// fixing trade for its raw id.
							var all = toContribute[vm.MarketDataId].ToList();

							if (newTrades != null && newTrades.Intersect(all).None())
								// no new trades ever affect this curve
								return;

							if (fixingTrades.TryGetValue(c.RawId, out var f))
								all.Add(f);

							var refmarket = new CurveCalibration(c, [.. all], halfLifeInHours).Calibrate();

							vm.UpdateFromMarket(refmarket);
							if (contribute)
								vm.ContributeManually();
						}
					}
				);
			}
		}

	}

	/// <summary>
	/// Manual-complexity screen with no contribution step; it only sets its sources and creates
	/// views.
	/// </summary>
	[ViewModel(Category = eViewModelCategory.SDR, AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Manual, Title = nameof(Strings.IROptions), ToolTip = nameof(Strings.TT_SDRCloseViewModel))]
	public sealed class SDRClose_IROptionsViewModel : SDRCloseViewModel<SDR_IROptionTrade>
	{
		public SDRClose_IROptionsViewModel(ContainerViewModel parent) : base(parent)
		{
			Source = new BindableMulti<eSDR>(() => [eSDR.DTCC_CFTC, eSDR.DTCC_CA],
				() => FrozenOrderedSet.Create(eSDR.DTCC_Old, eSDR.DTCC_CFTC, eSDR.DTCC_CA));
		}

		public override eAssetClass AssetClass => eAssetClass.IR;

		protected override void CreateViews() => SDR_IROptionTrade.CreateViews(Items.Selection, Parent_);
	}


	[ViewModel(Category = eViewModelCategory.SDR, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Manual, Title = nameof(Strings.FXOptions), ToolTip = nameof(Strings.TT_SDRCloseViewModel))]
	public sealed class SDRClose_FXOptionsViewModel : SDRCloseViewModel<SDR_FXOptionTrade>
	{
		public SDRClose_FXOptionsViewModel(ContainerViewModel parent) : base(parent)
		{
			Source = new BindableMulti<eSDR>(() => [eSDR.DTCC_CFTC],
				() => FrozenOrderedSet.Create(eSDR.DTCC_Old, eSDR.DTCC_CFTC));
		}

		public override eAssetClass AssetClass => eAssetClass.FX;

		protected override void CreateViews() => SDR_FXOptionTrade.CreateViews(Items.Selection, Parent_);
	}

	[ViewModel(Category = eViewModelCategory.SDR, AssetClass = eAssetClass.FX, Title = nameof(Strings.NDFs), ToolTip = nameof(Strings.TT_SDRCloseViewModel))]
	public sealed class SDRClose_NDFsViewModel : SDRCloseViewModel<SDR_NDFTrade>
	{
		public SDRClose_NDFsViewModel(ContainerViewModel parent) : base(parent)
		{
			Source = new BindableMulti<eSDR>(() => [eSDR.DTCC_CFTC],
				() => FrozenOrderedSet.Create(eSDR.DTCC_Old, eSDR.DTCC_CFTC));
		}

		public override eAssetClass AssetClass => eAssetClass.FX;

		protected override void CreateViews() => SDR_NDFTrade.CreateViews(Items.Selection, Parent_);
	}

	[ViewModel(Category = eViewModelCategory.SDR, AssetClass = eAssetClass.CR, Title = nameof(Strings.CDS), ToolTip = nameof(Strings.TT_SDRCloseViewModel))]
	public sealed class SDRClose_CreditViewModel : SDRCloseViewModel<SDR_CreditTrade>
	{
		/// <summary>
		/// The CDS source choices add DTCC_SEC in place of DTCC_CA.
		/// </summary>
		public SDRClose_CreditViewModel(ContainerViewModel parent) : base(parent)
		{ Source = new BindableMulti<eSDR>(() => [eSDR.DTCC_CFTC, eSDR.DTCC_SEC], () => FrozenOrderedSet.Create(eSDR.DTCC_Old, eSDR.DTCC_CFTC, eSDR.DTCC_SEC)); }

		public override eAssetClass AssetClass => eAssetClass.CR;

		protected override void CreateViews() => SDR_CreditTrade.CreateViews(Items.Selection, Parent_);
	}

	[ViewModel(Category = eViewModelCategory.SDR, AssetClass = eAssetClass.CR, Complexity = eDealComplexity.Manual, Title = nameof(Strings.CDS_Index_Options), ToolTip = nameof(Strings.TT_SDRCloseViewModel))]
	public sealed class SDRClose_CreditOptionsViewModel : SDRCloseViewModel<SDR_CreditOptionTrade>
	{
		/// <summary>
		/// Unlike the other screens, the constructor leaves Source unset.
		/// </summary>
		public SDRClose_CreditOptionsViewModel(ContainerViewModel parent) : base(parent) { }

		public override eAssetClass AssetClass => eAssetClass.CR;
		/// <summary>
		/// Both flags return false. CreateViews only assigns Source, with DTCC_CFTC and DTCC_SEC in
		/// the first delegate and DTCC_Old added in the second.
		/// </summary>
		protected override bool CanApplySelection => false;
		protected override bool CanCreateViews => false;
		protected override void CreateViews()
		{
			Source = new BindableMulti<eSDR>(() => [eSDR.DTCC_CFTC, eSDR.DTCC_SEC], () => FrozenOrderedSet.Create(eSDR.DTCC_Old, eSDR.DTCC_CFTC, eSDR.DTCC_SEC));
		}
	}
}
