/*
 * Builds, for a named leg field, the set of values offered as eligible, based on the leg's family,
 * subtype, type, settlement, schedule, underlying and the deal that owns it. Most lists come from
 * static reference collections (rate, FX, equity, commodity, crypto, inflation and credit data),
 * and a few are small inline sets; computed lists are materialised as frozen ordered sets. An
 * unknown field name yields null, as do many uncovered family and subtype combinations under
 * "Underlying". For "Unit", a non-commodity underlying gives an empty set rather than null. The
 * method is virtual, so derived leg view models can replace these lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
	public partial class LegViewModel : DockableViewModel
	{
        /// <summary>
        /// Arms are tried top to bottom, so several guarded arms for one key form a priority chain.
        /// For "Fixing_Ref", a float, option or single-flow leg uses its underlying's fixing names
        /// first. Otherwise, a cash-settled swaption builds a rate family name from the first three
        /// characters of Underlying_: it tries "_CMSRFR" for CMS, then "_CMS1Y" when End_Date minus
        /// Start_Date is at most 366 days, then "_CMS". For example, a non-CMS swaption on an
        /// underlying starting "EUR" that spans 365 days tries "EUR_CMS1Y", and falls back to
        /// "EUR_CMS" when that TryGet returns null. For "Pay_CCY", the first matching guard wins,
        /// so an XccySwap reference leg always gets all deliverable currencies.
        /// </summary>
        protected virtual IReadOnlySet<string> GetEligibleList(string item) => item switch
        {
            "Underlying" => Family_ switch
            {
                eFamily.CDS or eFamily.CDO => StaticData.GetCDSUnderlyingList(),
                // When the Family is CDS INDEX or CDO TRANCHE, the underlying won't actually be an "Underlying" (what you'd get from Family.GetUnderlyingType),
                // but a CDSIndexType or a BespokePortfolio (related to a specific Version of an Index or a Bespoke), which is to be used to represent instances of 
                // CDS. CF. section 1.5 Indices of the 2014 ISDA Definitions.
                eFamily.CreditIndex or eFamily.CreditTranche 
                => StaticData.GetAllCDSIndexFamilies().Select(i => i.Index)
                    .Concat(StaticData.GetAllBespokePortfolios())
                    .Order()
                    .ToFrozenOrderedSet(),

                _ when Family_.IsSwaption(false) => SubType_ switch
                {
                    eSubType.SPREAD_CMS => RateUnderlying.GetAll(r => r.Ccy.HasVolatility && r.IsRegular && r.Type != eRateType.SWAP).Select(r => r.Name).ToFrozenOrderedSet(),
                    eSubType.CMS => RateUnderlying.GetAll(r => r.Ccy.HasVolatility && r.Type == eRateType.SWAP && r.FamilyName != nameof(RateFamilyPublicUnderlying.RATING)).Select(r => r.Name).ToFrozenOrderedSet(),
                    eSubType.ComFlow_ => Commodity.AllNames,
                    _ => null
                },

                eFamily.Future => SubType_ switch
                {
                    eSubType.CMS => RateUnderlying.GetAll(r => r.Type == eRateType.SWAP && r.FamilyName != nameof(RateFamilyPublicUnderlying.RATING) && r.Ccy.Deliverability == eDeliverability.Deliverable).Select(r => r.Name).ToFrozenOrderedSet(),
                    eSubType.SPREAD_CMS => RateUnderlying.GetAll(r => r.IsRegular && r.Type != eRateType.SWAP && r.Ccy.Deliverability == eDeliverability.Deliverable).Select(r => r.Name).ToFrozenOrderedSet(),
                    _ => null
                },

                _ => SubType_ switch
                {
                    eSubType.SPREAD_CMS   => RateUnderlying.AllIBORs,
                    eSubType.CMS          => RateUnderlying.AllOISs,
                    eSubType.CMS_SPREAD    => RateUnderlying.GetAll(r => r.Type.IsCMSorCMT()).Select(r => r.Name).ToFrozenOrderedSet(),
                    eSubType.RATIO_OIS_IBOR => RateUnderlying.GetAll(r => r.Type == eRateType.RATIO).Select(r => r.Name).ToFrozenOrderedSet(),
                    eSubType.RATIO_CMS  => SpreadUnderlying.AllNames,

                    eSubType.FXOption => (Type_ == eType.OptStrip) ? null : FX.GetNames(r => r.HasVolatility).Order().ToFrozenOrderedSet(),
                    eSubType.QuantoFXVanilla or eSubType.QuantoFXCapped or eSubType.QuantoFXCappedOrKO or eSubType.DecompoFixing or eSubType.AutoEarning => FX.AllNamesWithVolatilityPlusBaskets,
                    eSubType.QuantoFXBasket or eSubType.FXBasket or eSubType.FXBarrier => StaticData.GetAllFXBaskets().ToFrozenOrderedSet(),
                    eSubType.DualCall => ["EURCHF-EURUSD", "CHFEUR-USDEUR", "EURUSD-EURCHF", "USDEUR-CHFEUR", "EURUSD-EURGBP", "USDEUR-GBPEUR"],

                    eSubType.EQOption or eSubType.QuantoEQVanilla or eSubType.QuantoEQCapped or eSubType.QuantoEQCappedOrKO or eSubType.CWarrant
                        or eSubType.PCEquity or eSubType.CPPNEquity or eSubType.CPPN or eSubType.FuturesLike or eSubType.TBase
                    => Equity.AllNamesPlusBaskets,
                    eSubType.QuantoEQBasket or eSubType.EQBasket => StaticData.GetAllEquityBaskets().ToFrozenOrderedSet(),

                    eSubType.ComFlow_ or eSubType.ComFlowSub or eSubType.ComOption_ or eSubType.ComOptionSub or eSubType.FutureLike or eSubType.ComStripSingle or eSubType.ComStripMulti
                    => Commodity.AllNames,

                    eSubType.CryptoFutureLike or eSubType.CryptoForward or eSubType.CryptoOption => Type_.IsOptional() ? CryptoCurrency.AllNamesWithVolatility : CryptoCurrency.AllNames,

                    eSubType.QuantoCryptoVanilla or eSubType.QuantoCryptoCapped or eSubType.QuantoCryptoCappedOrKO or eSubType.QuantoCryptoBasket => CryptoCurrency.AllNamesWithVolatility,

                    eSubType.Zc or eSubType.Yoy or eSubType.CumYoy or eSubType.YoY2Y => InflationIndex.AllNames,

                    eSubType.CDS_FWD_RATE or eSubType.SingleFlow => null,  // generic generator, no independent family name

                    eSubType.MMF_ => ["Livret A (New, Q)", "Livret A (New, S)", "Livret A (Old, Q)", "Livret A (Old, S)", "Livret A (Proxy, Q)", "Livret A (Proxy, S)"],
                    _ => null
                }
            },
            "Denomination_CCY" => SubType_.GetAssetClass() == eAssetClass.Crypto ? CryptoCurrency.AllDeliverablePlusOnshorePlusCryptoCurrencyNames : Currency.AllDeliverablePlusOnshoreCurrencyNames,
            "Fixing_Ref" when IsFloatOrOptionLeg() || IsSingleFlowOrOption() => Underlying.Und switch
            {
                RateUnderlying   ru  => ru.IsdaNames,
                SpreadUnderlying su  => su.Und1.IsdaNames,
                FX fx   => Settlement_ == eSettlement.Cross ? ["USNY 10:00", "JPTO 15:00"] : FXFixingRef.AllCrossFixingsCompatibleWith(fx).Select(e => e.Name).ToFrozenOrderedSet(),
                CryptoCurrency  _ => CryptoCurrency.AllCryptoExchanges, // Crypto Currencies
                FXSpread fxS => FXFixingRef.AllCrossFixingsCompatibleWith(fxS.fx1).Intersect(FXFixingRef.AllCrossFixingsCompatibleWith(fxS.fx2)).Select(e => e.Name).ToFrozenOrderedSet(),
                _ => null,
            },
            // Quick fix to deal with CMS 1Y conventions w/ respect to fixing dates
            "Fixing_Ref" when Family_.IsSwaption(false) && SubType_ != eSubType.ComFlow_ 
                              && Settlement_.HasValue && Settlement_.Value.IsCash()
                              => ((SubType.Value is eSubType.CMS ? RateFamily.TryGet(Underlying_.Left(3) + "_CMSRFR") : null)
                                  ?? ((End_Date.Date - Start_Date.Date).Days <= 366 ? RateFamily.TryGet(Underlying_.Left(3) + "_CMS1Y") : null)
                                  ?? RateFamily.Get(Underlying_.Left(3) + "_CMS"))
                              .IsdaNames,
            "Fixing_Ref" when Family_.IsCredit() && StaticData.TryGetCDSIndexFamily(Underlying_) is not null 
                              => StaticData.GetAllCDSIndexTypes().Where(e => e.Index == Underlying_).Select(e => e.GetVersionId()).Order().ToFrozenOrderedSet(),
            "Roll_Convention" when Family_.IsCredit() => [eRoll.MULTI.EnumToString()],
            "Roll_Convention" when ScheduleParams is not null && Period__ is not null && Period__.Multiplier is ePeriod.D or ePeriod.W
                                  => FrozenOrderedSet.Create(Enum<eRoll>.GetNamesExcept(eRoll.UNA)),
            "Roll_Convention" => AllRollConventions,
            "Restructuring" => FrozenOrderedSet.Create(Enum<eRestructuring>.GetNames()),
            "Unit" => Underlying.Und is Commodity cmdty ? cmdty.Unit.GetAllUnitsOfSameType().Select(u => u.EnumToString()).ToFrozenOrderedSet() : [],
            "Pay_CCY" => this switch
            {
                        _ when this == (DealRef as XccySwapViewModel)?.RefLeg => Currency.AllDeliverableNames,
                        _ when Settlement_ == eSettlement.Cross && SubType_.IsAsset(false) => null,
                        _ when Settlement_ == eSettlement.Cash && SubType_.IsAsset() 
                          => SubType_.GetAssetClass() == eAssetClass.Crypto ? CryptoCurrency.AllDeliverablePlusCryptoCurrencyNames : Currency.AllDeliverableNames,
                        _ when IsXCCYFloatOrOptionLeg() => [Underlying.Und.GetCurrency().Name],
                        _ when Family_.IsCredit() || SubType_ is eSubType.CDS_FWD_RATE => Currency.AllDeliverableNames,
                        _ when SubType_ is eSubType.SingleFlow => [GetDefaultCurrency().Name],
                        _ when Underlying.Und is RateUnderlying ru =>
                        (Family_ is eFamily.QuantoFXIR or eFamily.QuantoIR) && Notional_Exchange_ != eNotionalExchange.None ? [ru.Ccy.Name] :
                        Family_ is eFamily.Future or eFamily.XCCS ? Currency.AllDeliverableNames :
                        SubType_ is eSubType.SPREAD_CMS or eSubType.CMS_SPREAD && Family_ != eFamily.Swaption
                            ? Currency.All.Where(ru.Ccy.IsValidQuantoCurrency).Select(c => c.Name).ToFrozenOrderedSet()
                            : [ru.Ccy.Name],
                        _ when Underlying.Und is InflationIndex ii => [ii.Ccy.Name],
                        _ when SubType_ is eSubType.MMF_ => [Currency.EUR.Name],
                        _ when Underlying.Und is FX fx => fx.Deliverability == eDeliverability.NonDeliverable ? new Currency[] { fx.FOR, fx.DOM }.Where(c => c.Deliverability == eDeliverability.Deliverable).Select(c => c.Name).ToFrozenOrderedSet() :
                                                                 fx.HasVolatility is false ? [fx.DOM.Name] : Currency.All.Where(fx.IsValidQuantoCurrency).Select(c => c.Name).ToFrozenOrderedSet(),
                        _ when Underlying.Und is SpreadUnderlying spread => Currency.All.Where(c => spread.Und1.Ccy.IsValidQuantoCurrency(c) && spread.Und2.Ccy.IsValidQuantoCurrency(c)).Select(c => c.Name).ToFrozenOrderedSet(),
                        _ when Underlying.Und is FXSpread fxSpread => Currency.All.Where(c => fxSpread.fx1.IsValidQuantoCurrency(c) && fxSpread.fx2.IsValidQuantoCurrency(c)).Select(c => c.Name).ToFrozenOrderedSet(),
                        _ when Denomination_CCY_ is IHasCurrency ccy =>
                        Underlying.Und is Equity or IAssetBasket ? Currency.All.Where(ccy.Ccy.IsValidQuantoCurrency).Select(c => c.Name).ToFrozenOrderedSet()                       
                        : Underlying.Und is Commodity ? Option_Style?.Value == eOptionStyle.Asian || Family_ is eFamily.CMDTYFwd || ScheduleParams?.Fixing_Type.Value == eFixing.Average ? [ccy.Ccy.Name] : Currency.All.Where(ccy.Ccy.IsValidQuantoCurrency).Select(c => c.Name).ToFrozenOrderedSet()
                        : Underlying.Und is CryptoCurrency ? Currency.All.Where(ccy.Ccy.IsValidQuantoCurrency).Select(c => c.Name).Concat(CryptoCurrency.AllNamesWithVolatility).ToFrozenOrderedSet()
                        : null,
                        _ => CryptoCurrency.AllDeliverablePlusCryptoCurrencyNames
            },
            "Notional_CCY" => SubType_ == eSubType.FXOption && Underlying.Und is FX fx
                              ? Type_ switch
                                {
                                    eType.Call or eType.Put or eType.Collar or eType.Touch or eType.NoTouch
                                    or eType.OptStrip or eType.Range or eType.Strip or eType.ContTouch or eType.ContNoTouch 
                                        => [fx.FOR.Name, fx.DOM.Name],
                                    _ => [fx.FOR.Name]
                                }
                              : Family_ is eFamily.QuantoFXIR or eFamily.QuantoIR && Notional_Exchange_ != eNotionalExchange.None ? Currency.AllNames
                              : this == (DealRef as NDSwapViewModel)?.RefLeg || this == (DealRef as NDXccySwapViewModel)?.RefLeg ? Currency.All.Where(c => c.Deliverability == eDeliverability.Deliverable && c.HasCurve).Select(c => c.Name).ToFrozenOrderedSet()
                              : Family_ == eFamily.Future ? (SubType_ != eSubType.Zc ? [Underlying.Und.GetCurrency().Name] : Currency.All.Where(c => c.Deliverability == eDeliverability.Deliverable && c.HasCurve).Select(c => c.Name).ToFrozenOrderedSet())
                              : Currency.AllDeliverableNames,
            _ => null
        };
    }
}
