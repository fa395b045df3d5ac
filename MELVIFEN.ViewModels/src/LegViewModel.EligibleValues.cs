/*
 * Works out default values and allowed choices for a deal leg's editable fields, such as period,
 * subtype, type, option style, barrier style and settlement, and computes an at-the-money strike
 * for an asset underlying. Each method reads the leg's current Family_, SubType_, Type_ and
 * related fields, plus the owning deal through DealRef, and returns either a single value or a
 * read-only set. Because the results depend on those fields, a changed family, subtype or type can
 * change what the other lists offer. Within a method the first matching branch decides the result,
 * so the order of the checks matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace MELVIFEN.ViewModels
{
	public partial class LegViewModel : DockableViewModel
	{
		/// <summary>
		/// For FX the strike comes straight from Volatility.GetFxOptionStrike as a put with a zero
		/// value argument. For any other asset the method builds a call coupon that pays at expiry
		/// plus the payment gap, then reads its forward or fixing from the deal's synchronized
		/// market. Both results are rounded to the asset's MaxDigits.
		/// </summary>
		private decimal GetAssetATMStrike(AssetUnderlyingBase asset)
		{
			Market market = DealRef.SynchronizedMarket;
			if (asset is FX fx)
				return Volatility.GetFxOptionStrike(fx, eOptionType.Put, 0, Expiry_Date.Date, market.PricingDate, market, null, null, null, null, null, null, null).ToDecimal(fx.MaxDigits);

			// Leg-level calendar and payment gap take priority; when they are null, the asset's
			// own calendar and its gap for the expiry date are used.
			Calendar ccyCalendar = Calendar_ ?? asset.Calendar;
			Period gap = Payment_Gap_ ?? asset.GetGap(Expiry_Date.Date);
			DateTime payDate = ccyCalendar.AddGap(Expiry_Date.Date, gap);
			// Settlement_ must hold a value here, because its Value is read without a check.
			var coupon = CouponFactory.CreateAssetCoupon(ePayOff.Call, asset, Denomination_CCY_, Settlement_!.Value, Pay_CCY_, Expiry_Date.Date, 0, 0, payDate, null, Fixing_Ref_);
			PricingParams pricingParams = DealRef.GetPricingParams();
			// The coupon's required market data is loaded into the market first, so that
			// GetForwardOrFixing can read it on the next line.
			market.PreloadMarketData(coupon.GetRequiredMarketData(market, pricingParams), true, true);
			double spotOrForward = coupon.GetForwardOrFixing(market, pricingParams);

			// Conversion happens only when the leg unit differs from the commodity's unit but both
			// share a unit type. In that case the forward is multiplied by the
			// leg-unit-to-commodity-unit factor before rounding.
			if (asset is Commodity com && Unit.Value != com.Unit && Unit.Value!.Value.GetUnitType() == com.Unit.GetUnitType())
				spotOrForward *= Unit.Value.Value.ConvertTo(com.Unit).ToDouble();

			return spotOrForward.ToDecimal(asset.MaxDigits);
		}

		/// <summary>
		/// Branch order matters. For example, a BRL swap with notional exchange returns 3M even
		/// when its Type_ is IRS, because that check comes before the IRS/XCCY branch.
		/// </summary>
		public virtual Period? GetDefaultPeriod()
		{
			Currency ccy = GetDefaultCurrency();

			if (Family_.IsCredit())
				return Period._3M;
			else if (ccy == Currency.BRL && Family_ == eFamily.Swap && Notional_Exchange_ != eNotionalExchange.None)
				return Period._3M;
			else if (Type_ == eType.IRS || Type_ == eType.XCCY)
				return ccy.CurveOrNull?.FixedFrequency ?? Period._3M;
			else if (Family_.IsSwaption())
			{
				if (SubType_ == eSubType.Future)
					return Period._1M;

				// When the underlying is not a rate underlying, the fixed frequency comes from the
				// currency's main swap curve in the synchronized market instead.
				if (Underlying.Und is not RateUnderlying rateUnderlying)
					rateUnderlying = ccy.GetMainSwapCurve(DealRef.SynchronizedMarket);
				
				return rateUnderlying.FixedFrequency;
			}
			else if ((SubType_ == eSubType.IRFloater || SubType_ == eSubType.IRIndex) && Family_.IsLeg())
				if (Notional_CCY_ == "MXN")
					return Period._28D;
				else
					return ((RateUnderlying)Underlying.Und).FloatFrequency;
			else if (SubType_ == eSubType.Inflation || Type_ == eType.InflationXCCY
				  || (SubType_ == eSubType.Performance && Family_.IsLeg()))
				return Period._1Y;
			else if (SubType_ == eSubType.FuturesBond)
				return Underlying_[^2] == 'Q' ? Period._3M : Period._6M;
			else if (SubType_.GetAssetClass() == eAssetClass.Energy)
				return Period._1M;
			else
				return Period._3M;
		}

		/// <summary>
		/// Credit legs and BRL legs with notional exchange get the regular periods, and asset
		/// subtypes get every period. Swaptions and all other legs get currency-specific lists,
		/// keyed by Notional_CCY_ or, when that is null, by the pay currency's name; only the last
		/// case adds the term period.
		/// </summary>
		public virtual IReadOnlySet<Period> GetEligiblePeriods()
		{
			if (Family_.IsCredit())
				return Period.RegularPeriods;
			else if (Notional_CCY_ == Currency.BRL.Name && Notional_Exchange_ != eNotionalExchange.None)
				return Period.RegularPeriods;
			else if (SubType_.IsAsset())
				return Period.AllPeriods;
			else if (Family_.IsSwaption())
				return Period.GetRegularPeriods((Notional_CCY_ ?? Pay_CCY_.Name)!);
			else
				return Period.GetRegularPeriodsPlusTerm((Notional_CCY_ ?? Pay_CCY_.Name)!);
		}

		private bool IsFloatOrOptionLeg() => Family_.IsLeg() && SubType_ != eSubType.IRFixed;

		/// <summary>
		/// IsSimpleFloatLeg and IsCapFloor differ only in whether Type_ is Float. They never
		/// overlap, and together they cover every non-fixed Leg/LegAlt without notional exchange.
		/// </summary>
		public bool IsSimpleFloatLeg() => (Family_ == eFamily.Leg || Family_ == eFamily.LegAlt)
								 && Notional_Exchange_ == eNotionalExchange.None
								 && SubType_ != eSubType.IRFixed && Type_ == eType.Float;

		public bool IsCapFloor() => (Family_ == eFamily.Leg || Family_ == eFamily.LegAlt)
								 && Notional_Exchange_ == eNotionalExchange.None
								 && SubType_ != eSubType.IRFixed && Type_ != eType.Float;

		/// <summary>
		/// This is the notional-exchange counterpart of the two predicates above.
		/// </summary>
		private bool IsXCCYFloatOrOptionLeg() => (Family_ == eFamily.Leg || Family_ == eFamily.LegAlt)
											  && Notional_Exchange_ != eNotionalExchange.None
											  && SubType_ != eSubType.IRFixed;

		/// <summary>
		/// IsSingleOption and IsSingleFlow split IsSingleFlowOrOption by Type_: Float, Forward and
		/// OptionFlow count as flows, and every other type counts as an option.
		/// </summary>
		private bool IsSingleOption() => Family_ == eFamily.Flow && SubType_ != eSubType.IRFixed
									  && SubType_ != eSubType.IRCashflow
									  && Type_ != eType.Float && Type_ != eType.Forward && Type_ != eType.OptionFlow;

		private bool IsSingleFlow() => Family_ == eFamily.Flow && SubType_ != eSubType.IRFixed
									&& SubType_ != eSubType.IRCashflow
									&& (Type_ == eType.Float || Type_ == eType.Forward || Type_ == eType.OptionFlow);

		private bool IsSingleFlowOrOption() => Family_ == eFamily.Flow && SubType_ != eSubType.IRFixed
									  && SubType_ != eSubType.IRCashflow;

		protected virtual IReadOnlySet<eSubType> GetEligibleSubTypes()
		{
			switch (Family_)
			{
				case eFamily.Flow:
					// Only the first leg of a bond-lock deal is limited to the bond subtypes; its
					// other legs fall through to the general flow list.
					if (DealRef is BondLockViewModel && this == DealRef.Legs.First())
						return FrozenOrderedSet.Create(eSubType.IRBond, eSubType.BondLock);
					else if (DealRef.Type == eDealType.FX_OPTION_BARRIER)
						return FrozenOrderedSet.Create(eSubType.IRCashflow, eSubType.PMCCommoditySwing, eSubType.Future, eSubType.IRFXBarrier);
					else
						return AllFlowUndTypes;
				case eFamily.Leg:
				case eFamily.LegAlt:
					// A cap/floor deal restricts its legs to floating-rate style subtypes, unless
					// the leg's subtype is already set to IRFixed.
					if (DealRef is CapFloorViewModel && (SubType == null || SubType_ != eSubType.IRFixed))
						return FrozenOrderedSet.Create(eSubType.IRIndex, eSubType.IRFloater, eSubType.IRFX, eSubType.FVACounterparty, eSubType.Inflation);
					return AllLegUndTypes;
				case eFamily.Swaption:
					if (DealRef is SwaptionViewModel)
						return FrozenOrderedSet.Create(eSubType.IRIndex, eSubType.IRFloater);
					else
						return FrozenOrderedSet.Create(eSubType.IRIndex, eSubType.IRFloater, eSubType.Future);
				case eFamily.Flex:
					return FrozenOrderedSet.Create(eSubType.IRIndex, eSubType.IRFloater);
				case eFamily.Swap:
				case eFamily.LegOption:
					return FrozenOrderedSet.Create(eSubType.IRFixed, eSubType.IRIndex, eSubType.IRFloater, eSubType.IRFX);
				default:
					return AllSeniorityUndTypes;
			}
		}

		/// <summary>
		/// Families with fixed lists are handled first; the remaining families are decided by
		/// SubType_. Subtypes that match no branch, or Performance and CDS outside the Flow family,
		/// leave result null, and null is what gets returned.
		/// </summary>
		public virtual IReadOnlySet<eType> GetEligibleTypes()
		{
			IReadOnlySet<eType>? result = null;

			switch (Family_)
			{
				case eFamily.CDO:
				case eFamily.CDS:
				case eFamily.Tranche:
					result = FrozenOrderedSet.Create(eType.CDS, eType.Tranche);
					break;

				case eFamily.Cashflow:
					result = FrozenOrderedSet.Create(eType.BondFuture, eType.BondLock, eType.Fixed, eType.BondForward, eType.Future);
					break;

				case eFamily.Swap:
				case eFamily.LegOption:
					result = FrozenOrderedSet.Create(eType.IRS, eType.XCCY, eType.Float);
					break;

				case eFamily.Swaption:
					result = AllSwaptionTypes;
					break;

				case eFamily.Flex:
					result = FrozenOrderedSet.Create(eType.Fixed);
					break;

				default:
					{
						switch (SubType_)
						{
							case eSubType.IRFixed:

								// Leg and LegAlt get AllFixedTypes, other leg families get
								// FixedTypes, and non-leg families get fixed cashflow, XCCY and
								// IRS.
								if (Family_ == eFamily.LegAlt || Family_ == eFamily.Leg)
									result = AllFixedTypes;
								else if (Family_.IsLeg())
									result = FixedTypes;
								else
									result = FrozenOrderedSet.Create(eType.FixedCashflow, eType.XCCY, eType.IRS);
								break;
							case eSubType.IRCashflow:
								result = AllCashflowTypes;
								break;
							case eSubType.IREquity:
							case eSubType.FuturesBond:
								result = FloatSingleType;
								break;
							case eSubType.InflationBond:
								result = AllOptionTypes;
								break;
							case eSubType.IRBond:
							case eSubType.BondLock:
								result = ForwardSingleType;
								break;
							case eSubType.IRIndex:
							case eSubType.IRFloater:
							case eSubType.IRFX:
							case eSubType.FVACounterparty:
							case eSubType.Inflation:
								if (Family_ == eFamily.Flow)
									result = AllFlowTypes;
								else if (DealRef is CapFloorViewModel)
									result = AllCapFloorTypes;
								else if (UserViewModel.Instance.MaxDealComplexity >= eDealComplexity.Complex)
									result = AllIRLegTypes;
								else
									result = FloatSingleType;
								break;
							case eSubType.IRFlexDate:
								if (Family_ == eFamily.Flow)
									result = ForwardSingleType;
								else
									result = FloatSingleType;
								break;
							case eSubType.Performance:
								if (Family_ == eFamily.Flow)
									result = AllFlowTypes;
								break;
							case eSubType.CDS:
								if (Family_ == eFamily.Flow)
									result = FrozenOrderedSet.Create(eType.Float, eType.SpreadForward, eType.SpreadSwap, eType.SpreadOption);
								break;
							case eSubType.IRCommodity:
							case eSubType.PMCCommoditySwing:
							case eSubType.Future:
							case eSubType.IRFXBarrier:
								// The deal class is checked before the deal type. An asset option
								// deal therefore gets option lists even if its Type is
								// FX_OPTION_BARRIER, and only the Flow family adds American
								// barriers.
								if (DealRef is AssetOptionViewModel)
									if (Family_ == eFamily.Flow)
										result = AllOptionTypesWithAmericanBarriers;
									else
										result = AllOptionTypes;
								else if (DealRef is CommoditySwingViewModel)
									result = FrozenOrderedSet.Create(eType.OptionFlow);
								else if (DealRef.Type == eDealType.FX_OPTION_BARRIER)
									result = ForwardSingleType;
								else if (Family_ == eFamily.Flow)
									result = AllFlowTypesWithAmericanBarriers;
								else
									result = AllFlowTypes;
								break;
							case eSubType.EquityFuture:
							case eSubType.EquityCashflow:
							case eSubType.Energy:
							case eSubType.IREquityIndexFutures:
							case eSubType.IRDigital:
							case eSubType.PMCMetal:
							case eSubType.RiskReversal:
							case eSubType.Butterfly:
							case eSubType.PMCCommodityBarrier:
								result = AllFlowTypes;
								break;
							case eSubType.IREquityIndex:
							case eSubType.PMIREquityIndex:
							case eSubType.PMCCommodity:
							case eSubType.IREquityBarrier:
								result = AllFlowTypesWithAmericanBarriers;
								break;
							case eSubType.IREquityPerformance:
							case eSubType.PMCCommodityPerformance:
							case eSubType.PMIRFXBarrier:
							case eSubType.PMIRPerformance:
								if (DealRef is AssetPerformanceOptionViewModel)
									result = AllOptionTypesWithAmericanBarriers;
								else
									result = AllFlowTypesWithAmericanBarriers;
								break;
							case eSubType.IREquityConvexity:
							case eSubType.PMIREquityCorrel:
							case eSubType.PMCommodityCorrel:
							case eSubType.PMIRCorrel:
								result = AllVarianceFlowTypes;
								break;
							case eSubType.Bond:
							case eSubType.FuturesSpreadBond:
							case eSubType.IRSpreadBond:
							case eSubType.IRFXBondFuture:
							case eSubType.IREquityForward:
							case eSubType.IREquityDividend:
							case eSubType.PMCCommodityForward:
							case eSubType.PMIRFXForward:
							case eSubType.PMIRForward:
								result = ForwardSingleType;
								break;
							default:
								break;
						}
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// The item names the field being filled. Option_Style gets the list driven by the barrier,
		/// lookback and touch types; any other name gets the list driven by the barrier direction.
		/// </summary>
		protected IReadOnlySet<eOptionStyle?> GetEligibleOptionStyles(string item)
		{
			if (item == nameof(Option_Style))
			{
				if (Type_.IsBarrier() || Type_.IsLookback() || Type_.IsTouch())
					return FrozenOrderedSet.Create(eOptionStyle.European as eOptionStyle?);
				else if (Type_ == eType.GVOL || Type_ == eType.SVOL)
					return FrozenOrderedSet.Create(eOptionStyle.European as eOptionStyle?, eOptionStyle.American as eOptionStyle?, eOptionStyle.Parisian as eOptionStyle?);
				else
					return FrozenOrderedSet.Create(eOptionStyle.European as eOptionStyle?, eOptionStyle.Parisian as eOptionStyle?);
			}
			else
			{
				// When an in-barrier type does not match the barrier direction (for example
				// UpAndIn without an up barrier), only American is offered.
				if (Type_ == eType.UpAndIn && !Barrier_Type_.IsUp())
					return FrozenOrderedSet.Create(eOptionStyle.American as eOptionStyle?);
				else if (Type_ == eType.DownAndIn && !Barrier_Type_.IsDown())
					return FrozenOrderedSet.Create(eOptionStyle.American as eOptionStyle?);
				else if (Type_.IsBarrierDigit() || Type_.IsTouch())
					return FrozenOrderedSet.Create(eOptionStyle.American as eOptionStyle?);

				else return FrozenOrderedSet.Create(eOptionStyle.European as eOptionStyle?, eOptionStyle.American as eOptionStyle?);
			}
		}

		/// <summary>
		/// Barrier types allow every barrier, DigitalOutOption allows only out barriers, and every
		/// other type allows only in barriers.
		/// </summary>
		protected IReadOnlySet<eBarrierType?> GetEligibleBarrierStyles()
		{
			if (Type_.IsBarrier())
				return AllBarriers;
			else if (Type_ == eType.DigitalOutOption)
				return OutBarriers;
			else
				return InBarriers;
		}

		protected IReadOnlySet<eSettlement?> GetEligibleSettlements()
		{
			if (Family_.IsSwaption())
			{
				if (SubType_ == eSubType.Future)
					return FrozenOrderedSet.Create(eSettlement.None as eSettlement?);
				else
					return FrozenOrderedSet.Create(eSettlement.None as eSettlement?, eSettlement.CashPrice as eSettlement?, eSettlement.SwapCash as eSettlement?,
						eSettlement.Physical as eSettlement?, eSettlement.IntegerCash as eSettlement?);
			}
			else
			{
				// Outside swaptions, an FX barrier option deal allows physical settlement only.
				if (DealRef.Type == eDealType.FX_OPTION_BARRIER)
					return FrozenOrderedSet.Create(eSettlement.Physical as eSettlement?);

				if (SubType_.IsAsset())
				{
					var isPhysicalSettlementPossible = true;
					var isCashSettlementPossible = true;
					// Baskets, equity indices and non-deliverable FX cannot settle physically.
					// Digital, barrier-digital, touch and American options cannot settle in cash.
					if (Underlying.Und is IAssetBasket || Underlying.Und is Equity { IsIndex: true } ||
						Underlying.Und is FX { Deliverability: eDeliverability.NonDeliverable })
						isPhysicalSettlementPossible = false;
					if (Type_.IsDigit() || Type_.IsBarrierDigit() || Type_.IsTouch() || Option_Style_ == eOptionStyle.American)
						isCashSettlementPossible = false;
					// None is always offered first. For example, an American option on an equity
					// index removes both Physical and Cash, which leaves just None.
					var list = new List<eSettlement?>(capacity: 3) { eSettlement.None };
					if (isPhysicalSettlementPossible)
						list.Add(eSettlement.Physical);
					if (isCashSettlementPossible)
						list.Add(eSettlement.Cash);

					return list.ToFrozenOrderedSet();
				}
				else if (SubType_.IsFVA() || SubType_.IsPerformance())
				{
						return FrozenOrderedSet.Create(eSettlement.None as eSettlement?, eSettlement.Physical as eSettlement?);
				}
				else return FrozenOrderedSet<eSettlement?>.Empty;
			}
		}
	}
}
