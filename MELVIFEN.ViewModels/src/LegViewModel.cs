/*
 * Works out the default value of one named property of a leg, from the leg's deal (DealRef), the
 * deal's other legs and the deal's synchronized market. A disabled property gets no default. On
 * the second or third leg of some deal types, listed properties copy leg 0's current value. Every
 * other property goes through a switch on its name, where each case picks a value from the leg's
 * family, subtype, type and underlying. Some cases price temporary legs or coupons to imply a
 * strike, margin or premium. A null result means no default, and that includes any exception,
 * which is logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MELVIFEN;

using MELVIFEN.Data;

using static MELVIFEN.eBuySell;
using static MELVIFEN.eOutput;
using static MELVIFEN.eType;
using static MELVIFEN.Date;


namespace MELVIFEN.ViewModels
{
    public partial class LegViewModel : DockableViewModel
    {
        /// <summary>
        /// Returns a boxed default for the property named by item, or null. Null comes back when
        /// the property is disabled, when no case matches, when a case ends in break, or when
        /// anything throws. Several cases read other properties of this leg or of leg 0, so their
        /// result depends on what those hold when this is called.
        /// </summary>
        protected virtual Object GetDefault(string item)
        {
            try
            {
                // Checked before any market access, so a disabled property never triggers pricing
                // or curve lookups.
                if (!IsEnabled(item)) { return null; }

                // "today" is the market's pricing date, not the system clock. The date cases below
                // count tenors and gaps from it.
                var today = DealRef.SynchronizedMarket.PricingDate;
                // Applies to an option deal's second leg when item is in that deal's
                // HiddenPropertiesToCopy. That leg takes leg 0's current value rather than a
                // computed default. The Legs.Count check keeps the index in range. The pattern
                // variable lets the set be read from the instance, while the FX swap and ZC
                // inflation branches below read a static set.
                if (DealRef is OptionViewModel opt && DealRef.Legs.Count >= 2 && this == DealRef.Legs[1] && opt.HiddenPropertiesToCopy.Contains(item))
                {
                    return DealRef.Legs[0].GetProperty(item).GetValue();
                }
                else if (DealRef is FxSwapViewModel && DealRef.Legs.Count >= 2 && this == DealRef.Legs[1] && FxSwapViewModel.HiddenPropertiesToCopy.Contains(item))
                {
                    return DealRef.Legs[0].GetProperty(item).GetValue();
                }
                else if (DealRef is ZCInflationSwapViewModel && DealRef.Legs.Count >= 2 && this == DealRef.Legs[1] && ZCInflationSwapViewModel.HiddenPropertiesToCopy.Contains(item))
                {
                    return DealRef.Legs[0].GetProperty(item).GetValue();
                }
                else if (DealRef is CDSViewModelBase cds && DealRef.Legs.Count >= 3)
                {
                    if (this == DealRef.Legs[1] && cds.HiddenPropertiesToCopy.Contains(item))
                    {
                        return DealRef.Legs[0].GetProperty(item).GetValue();
                    }
                    else if (this == DealRef.Legs[2] && _cdsPremiumPropertiesToCopy.Contains(item))
                    {
                        // A recovery swap's third leg does not copy Roll_Convention from leg 0. It
                        // falls through to the Roll_Convention case of the switch instead.
                        if (item != nameof(Roll_Convention) || !(DealRef is RecoverySwapViewModel))
                        {
                            return DealRef.Legs[0].GetProperty(item).GetValue();
                        }
                    }
                }
                // A case that returns gives the default. A case that ends in break leaves the
                // switch and reaches the final return null.
                switch (item)
                {
                    case nameof(Option_Style): return eOptionStyle.R;
                    case nameof(Barrier_Type): return Type == eType.DoubleBarrier ? eBarrierType.D : eBarrierType.U;
                    // The ternary binds last, so every || term is tested first. The result is E
                    // when the type is an out-barrier whose barrier type is not up, an in-barrier
                    // whose barrier type is not down, a barrier digital or a touch. Every other
                    // combination gives R.
                    case nameof(Barrier_Style): return (Type == eType.OutBarrier && !Barrier_Type_.IsUp()) || (Type == eType.InBarrier && !Barrier_Type_.IsDown()) || Type_.IsBarrierDigit() || Type_.IsTouch() ? eOptionStyle.E : eOptionStyle.R;
                    case nameof(Barrier_Observation): return eBarrierObservation.C;
                    case nameof(Barrier):
                        {
                            // The family checks run before the type checks, so an autocallable or
                            // digital family gets its fixed level whatever its type.
                            if (Family_ == eFamily.Autocallable) return 0.003m;
                            if (Family_ == eFamily.Digital) return decimal.One;
                            if (Family_ == eFamily.CDS || Family_ == eFamily.CSO)
                            {
                                // With calculations disabled this returns 0.4 without touching the
                                // market. Otherwise the barrier takes the recovery of the senior
                                // credit curve built for the underlying and fixing reference,
                                // rounded to decimal.
                                if (!DealRef.EnableCalculations) return 0.4m;
                                CreditUnderlying und = new CreditUnderlying(Underlying_, eSeniority.SNR, Fixing_Ref_);
                                return und.GetCreditCurve(DealRef.SynchronizedMarket, DealRef.GetPricingParams()).Recovery.RoundToDecimal();

                            }
                            // Forward digitals start at the underlying's current spot, rounded to
                            // its MaxDigits. The cast throws for a non-asset underlying, and the
                            // catch then returns null.
                            if (Type_ == eType.ForwardPDigital || Type_ == eType.ForwardCDigital || Type_ == eType.ForwardGapDigital)
                            {
                                var m = DealRef.SynchronizedMarket;
                                var und = (AssetUnderlyingBase)Underlying.Und;
                                return und.GetSpot(m).ToDecimal(und.MaxDigits);
                            }
                            if (Type_.IsTouch())
                            {
                                return GetAssetATMStrike((AssetUnderlyingBase)Underlying.Und);
                            }
                            // Any other barrier starts at the leg's current strike value.
                            return Strike_;
                        }
                    // The second barrier starts equal to the first barrier's current value.
                    case nameof(Barrier2): return Barrier_;
                    case nameof(Underlying):
                        {
                            // ccy is read before the family checks, so a failure in
                            // GetMainCurrency sends even credit legs to the catch. The credit and
                            // index families return fixed names without using it.
                            Currency ccy = GetMainCurrency();
                            if (Family_ == eFamily.CDS || Family_ == eFamily.CSO)
                            {
                                return "FR";
                            }
                            else if (Family_ == eFamily.CDX || Family_ == eFamily.TRANCHE)
                            {
                                return "CDX.NA.IG";
                            }
                            // Swap or cross-currency legs with notional exchange and OIS subtype
                            // take the 3M standard rate of ccy. When TryGet finds none, they take
                            // the currency's default standard underlying.
                            if ((Family_ == eFamily.Swap || Family_ == eFamily.Xccy) && (Notional_Exchange_ != eNotionalExchange.None && SubType_ == eSubType.OIS))
                            {
                                return (RateUnderlying.TryGet(ccy, eRateType.Standard, Period._3M, true) ?? ccy.GetDefaultUnd(DealRef.SynchronizedMarket, eRateType.Standard)).Name;
                            }
                            // Liquidity legs in a currency with no deliverability take a rate from
                            // a currency marked MELVIFEN. First() throws when no rate matches, and
                            // the catch block then returns null.
                            if (Family_ == eFamily.Liquidity && ccy.Deliverability == eDeliverability.None)
                            {
                                if (SubType_ == eSubType.OIS)
                                {
                                    var liquOverNightRate = RateUnderlying.GetAll(r => r.IsRegular && r.Type != eRateType.Overnight && r.Ccy.Deliverability == eDeliverability.MELVIFEN).First();
                                    return liquOverNightRate.Name;
                                }
                                else
                                {
                                    var liquRate = RateUnderlying.GetAll(r => r.Type == eRateType.Overnight && r.FamilyName != @"RATING" && r.Ccy.Deliverability == eDeliverability.MELVIFEN).First();
                                    return liquRate.Name;
                                }
                            }
                            // The OIS subtype asks for eRateType.Standard and the Libor subtype
                            // for eRateType.Overnight. The mapping runs exactly as written.
                            switch (SubType_)
                            {
                                case eSubType.OIS:
                                    // A cap or floor keeps the currency's long cap/floor
                                    // underlying only when it exists and is an IBOR or term rate.
                                    // Every other case takes the default standard underlying.
                                    if (IsCapFloor())
                                    {
                                        var udl = ccy.GetLongCfUnderlying(DealRef.SynchronizedMarket);
                                        if (udl != null && udl.Type.IsIBOROrTermRate())
                                            return udl.Name;
                                    }
                                    return ccy.GetDefaultUnd(DealRef.SynchronizedMarket, eRateType.Standard).Name;
                                case eSubType.Libor:
                                    return ccy.GetDefaultUnd(DealRef.SynchronizedMarket, eRateType.Overnight).Name;
                                // Looks up "<ccy>10Y" as a rate underlying, so EUR gives "EUR10Y".
                                // When that lookup fails, the result is the user's default
                                // currency followed by "10Y", and that name is not checked.
                                case eSubType.Inflation: return $"{ccy}10Y" is var irc10y && RateUnderlying.TryGet(irc10y) is RateUnderlying rateUnd && rateUnd != null ? rateUnd.Name : $"{UserViewModel.Instance.DefaultCCY.Value}10Y";
                                // Prefers the first CMS underlying in the user's default currency,
                                // then any CMS underlying. When none exists, First() throws and
                                // the catch returns null.
                                case eSubType.CMS: return (RateUnderlying.GetAll(r => r.Type == eRateType.CMS && r.Ccy == UserViewModel.Instance.DefaultCCY.Value).FirstOrDefault() ?? RateUnderlying.GetAll(r => r.Type == eRateType.CMS).First()).Name;
                                case eSubType.Spread:
                                    // Tries a 10Y-2Y spread in ccy, then in the user's default
                                    // currency. The literal name is used only when both lookups
                                    // return null.
                                    SpreadUnderlying spd = SpreadUnderlying.TryGet(ccy, Period._10Y, Period._2Y) ?? SpreadUnderlying.TryGet(UserViewModel.Instance.DefaultCCY.Value, Period._10Y, Period._2Y); return spd?.Name ?? "EUR10Y-EUR2Y";
                                case eSubType.FX:
                                case eSubType.FXForward:
                                case eSubType.ZCSwap:
                                case eSubType.GenericSwap:
                                case eSubType.FVASwapOIS:
                                case eSubType.FVASwapBwd:
                                case eSubType.FVASwapFwd:
                                    return UserViewModel.Instance.DefaultFxPair.Value;
                                case eSubType.FXBasket:
                                case eSubType.BestFXBasket:
                                case eSubType.FXCorrelation:
                                    // The exception thrown when no basket exists is caught below
                                    // like any other, so the caller gets null and a trace entry
                                    // rather than an error.
                                    return StaticData.GetAllFXBaskets().FirstOrDefault() ?? throw new InconsistentUserInputException("No FX basket is defined");
                                case eSubType.FXTriangulation:
                                    return "EURCHF-EURUSD";
                                case eSubType.Specific:
                                case eSubType.VarianceIndex:
                                case eSubType.VolatilityIndex:
                                    // These subtypes get an empty name, not null, so the property
                                    // still receives a value.
                                    return string.Empty;
                                case eSubType.Index:
                                case eSubType.Equity:
                                case eSubType.PerformanceBasket:
                                case eSubType.VarianceSwapOption:
                                case eSubType.CliquetBasket:
                                case eSubType.CliquetBestOf:
                                case eSubType.VarianceBasketCorrelation:
                                case eSubType.EquityCorrelation:
                                    return UserViewModel.Instance.DefaultEquity.Value;
                                case eSubType.EquityBasket:
                                case eSubType.BestEquityBasket:
                                    return StaticData.GetAllEquityBaskets().FirstOrDefault() ?? throw new InconsistentUserInputException("No Equity basket is defined");
                                case eSubType.Commodity:
                                case eSubType.PowerSpread:
                                case eSubType.PowerOption:
                                case eSubType.CarbonForward:
                                case eSubType.CarbonOption:
                                case eSubType.GstRedemption:
                                case eSubType.LfsRedemption:
                                    return UserViewModel.Instance.DefaultCommodity.Value;
                                case eSubType.Crypto:
                                case eSubType.CryptoFuture:
                                case eSubType.CryptoETN:
                                case eSubType.CryptoQuanto:
                                case eSubType.PerpetualFuture:
                                case eSubType.CryptoFxQuanto:
                                case eSubType.Stablecoin:
                                case eSubType.USDStablecoin:
                                case eSubType.StablecoinFX:
                                case eSubType.BTCOption:
                                case eSubType.VolCrypto:
                                    return "BTC";
                                case eSubType.ILBond:
                                case eSubType.ILVBond:
                                case eSubType.ILNBond:
                                    return InflationIndex.GetDefault(ccy).Name;
                                case eSubType.Bond:
                                    // A bond leg gets an inflation index only when its type is
                                    // OISSwap. Any other bond leg breaks and gets null.
                                    if (Type_ == eType.OISSwap) return InflationIndex.GetDefault(ccy).Name;
                                    break;
                                case eSubType.LivretA:
                                    return @"Livret A (New, Q)";
                            }
                            // Reached by subtypes with no case and by a bond leg that is not an
                            // OISSwap. Either way the result is null.
                            break;
                        }
                    // The domestic currency of an asset underlying. Any other underlying, or none,
                    // gives null.
                    case nameof(Denomination_CCY): return Underlying.Und is AssetUnderlyingBase ? ((AssetUnderlyingBase)Underlying.Und).DOM.Name : null;
                    case nameof(Settlement):
                        {
                            // The branches are tried in order, so the swaption rule wins over
                            // every later one. A commodity-locked swaption is E. Any other
                            // swaption uses the SwaptionSettlement of the rate underlying's
                            // currency, or of the default currency when the underlying is not a
                            // rate.
                            if (Family_.IsSwaption())
                            {
                                if (SubType_ == eSubType.CommodityLocked)
                                {
                                    return eSettlement.E;
                                }
                                else
                                {
                                    return (Underlying.Und is RateUnderlying udl ? udl.Ccy : GetDefaultCurrency()).SwaptionSettlement;
                                }
                            }
                            else if (Type_.IsDigit())
                            {
                                return eSettlement.E;
                            }
                            else if (Underlying.Und is Equity a && a.IsIndex)
                            {
                                return eSettlement.E;
                            }
                            else if (Underlying.Und is IAssetBasket)
                            {
                                return eSettlement.E;
                            }
                            else if (Underlying.Und is FX fx && fx.Deliverability == eDeliverability.MELVIFEN)
                            {
                                return eSettlement.E;
                            }
                            // Reached only when none of the above applies. Generic swaps then
                            // settle E and everything else settles S.
                            return SubType_ == eSubType.GenericSwap ? eSettlement.E : eSettlement.S;
                        }
                    case nameof(Fixing_Ref):
                        {
                            // Float, option and single-flow legs pick the fixing by underlying
                            // kind. A spread uses its first component's ISDA name. FX uses a fixed
                            // literal under NDF settlement and the pair's default fixing
                            // otherwise. When no inner branch matches, control skips the credit
                            // and swaption branches and reaches break, so the result is null.
                            if (IsFloatOrOptionLeg() || IsSingleFlowOrOption())
                            {
                                if (Underlying.Und is RateUnderlying rate)
                                {
                                    return rate.IsdaName;
                                }
                                else if (Underlying.Und is SpreadUnderlying spd)
                                {
                                    return spd.Und1.IsdaName;
                                }
                                else if (Underlying.Und is InflationIndex inf)
                                {
                                    return inf.IsdaName;
                                }
                                else if (Underlying.Und is FX fx)
                                {
                                    if (Settlement_ == eSettlement.NDF)
                                    {
                                        return "USNY 10:00";
                                    }
                                    else return fx.DefaultFixingRef.Name;
                                }
                                else if (Underlying.Und is CryptoCurrency)
                                {
                                    return "@DER";
                                }
                                else if (Underlying.Und is AssetUnderlyingBase or FXSpread)
                                {
                                    return "WMR";
                                }
                            }
                            else if (Family_.IsCredit())
                            {
                                // Looks up the latest CDS index version for the underlying at the
                                // CDS reference tenor derived from the start date. The result is
                                // null when no version is found.
                                return StaticData.TryGetLatestCDSIndexType(Underlying_, Date.GetCDSRefDateAsTenor(Start_Date.Date))?.GetVersionId();
                            }
                            else if (Family_.IsSwaption() && SubType_ != eSubType.CommodityLocked && Settlement_.HasValue && Settlement_ != null && Settlement_.Value.IsCash())
                            {
                                RateUnderlying und = (RateUnderlying)Underlying.Und;
                                return und.TryGetCMSFamily((End_Date.Date - Start_Date.Date).Days <= 366)?.IsdaName;
                            }
                            break;
                        }
                    case nameof(Restructuring): return eRestructuringExtensions.GetDefault(Underlying_);
                    case nameof(Unit): return (Underlying.Und as Commodity)?.Unit;
                    case nameof(Notional_CCY):
                    case nameof(Pay_CCY):
                        {
                            // Notional_CCY and Pay_CCY share this block, and item is checked on
                            // each branch. An FX forward or triangulation leg with an FX
                            // underlying takes the pair's foreign currency as notional currency.
                            // Its Pay_CCY falls through to the later rules.
                            if (SubType_ == eSubType.FXForward || SubType_ == eSubType.FXTriangulation)
                            {
                                if (item == nameof(Notional_CCY) && Underlying.Und is FX fx)
                                {
                                    return fx.FOR.Name;
                                }
                            }
                            // On a cross-currency swap's reference leg, the pay currency is the
                            // opposite side: a USD notional gives EUR, and any other notional
                            // gives USD.
                            if (item == nameof(Pay_CCY) && this == (DealRef as XccySwapViewModel)?.RefLeg)
                            {
                                return (Notional_CCY_ == @"USD") ? @"EUR" : @"USD";
                            }
                            // Both currencies of the second leg of an asset option or commodity
                            // swaption follow leg 0's premium currency. The cast throws when leg 0
                            // has no asset underlying.
                            if (DealRef is AssetOptionViewModel || DealRef is CommoditySwaptionViewModel)
                            {
                                if (DealRef.Legs.Count >= 2 && this == DealRef.Legs[1])
                                {
                                    return ((AssetUnderlyingBase)DealRef.Legs[0].Underlying.Und).PremiumCcy.Name;
                                }
                            }
                            if (item == nameof(Notional_CCY) && Family_ == eFamily.Swap && SubType_ == eSubType.IR)
                            {
                                // Takes the first currency in Currency.All that has a curve and a
                                // deliverability other than None. When no currency qualifies,
                                // First() throws and the result is null.
                                return Currency.All.First(c => c.Deliverability != eDeliverability.None && c.HasCurve).Name;
                            }
                            if (item == nameof(Notional_CCY) && Family_ == eFamily.Equity)
                            {
                                // Equity legs take the currency of the default equity.
                                return Equity.Get(UserViewModel.Instance.DefaultEquity.Value).Ccy.Name;
                            }


                            // Read before the underlying check, but used only when Underlying_ is
                            // null or empty.
                            var main_ccy = DealRef.Main_CCY.Value;
                            if (!string.IsNullOrEmpty(Underlying_))
                            {
                                // With an underlying set, the pay currency follows
                                // Denomination_CCY whenever that property is enabled, ahead of the
                                // credit, bond and Livret A rules.
                                if (item == nameof(Pay_CCY) && Denomination_CCY.IsEnabled) return Denomination_CCY.Value;
                                else if (Family_.IsCredit())
                                {
                                    // The credit curve name is resolved in the synchronized market
                                    // for senior seniority, and its currency is taken from static
                                    // data.
                                    string crv = DealRef.SynchronizedMarket.GetCreditCurveName(Underlying_, eSeniority.SNR, true);
                                    return StaticData.GetCreditCurveCurrency(crv).Name;
                                }
                                else if (SubType_.IsBond())
                                {
                                    return StaticData.TryGetBond(Underlying_, true).BondType.Currency;
                                }
                                else if (Underlying_.StartsWith(@"Livret A", StringComparison.Ordinal)) { return Currency.EUR.Name; }
                                var cur = Underlying.Und?.GetCurrency();
                                // A pay currency that the deal does not allow as a main currency
                                // is replaced by "USD". Otherwise the underlying's own currency is
                                // returned.
                                if (item == nameof(Pay_CCY) && !DealRef.Main_CCY.EligibleItems.Contains(cur))
                                {
                                    return "USD";
                                }
                                return cur.Name;
                            }
                            return main_ccy.Name;
                        }
                    case nameof(Expiry_Date):
                        {
                            if (Family_.IsSwaption(true))
                            {
                                // Swaption expiry is today plus 3M on the default currency's
                                // expiry calendar with forward roll, or 12W for an MXN28D rate
                                // underlying. A commodity-locked swaption instead takes the
                                // inverse spot date of the first day of next month. From a pricing
                                // date of 15 March, that means the inverse spot date of 1 April.
                                if (SubType_ != eSubType.CommodityLocked) { return GetDefaultCurrency().ExpiryCalendar.AddTenor(today, Underlying.Und is RateUnderlying { IsMXN28D: true } ? Period.Get(@"12W") : Period._3M, eRoll.Forward); }
                                else { return ((Commodity)Underlying.Und).GetInvSpotDate(today.AddMonths(1).GetFirstDayOfMonth()); }
                            }
                            else if (IsSingleOption() || Type == eType.Spot)
                            {
                                if (Underlying.Und is RateUnderlying rate)
                                {
                                    return (Fixing_Calendar_ ?? rate.FixingCalendar).AddTenor(today, Period._1Y);
                                }
                                else if (Underlying.Und is AssetUnderlyingBase asset)
                                {
                                    return asset.GetExpiryDate(today, Period._1Y);
                                }
                                else if (Underlying.Und is SpreadUnderlying sprd)
                                {
                                    return (Fixing_Calendar_ ?? sprd.FixingCalendar).AddTenor(today, Period._1Y);
                                }
                                else if (Underlying.Und is FXSpread fxSp)
                                {
                                    // Rolls forward by the start gap, adds 1Y, then rolls back by
                                    // the same gap. The expiry is one year earlier than the spot
                                    // date a year ahead, not one year after today on the raw
                                    // calendar.
                                    var c = Fixing_Calendar_ ?? fxSp.Calendar;
                                    var date = c.AddGap(today, fxSp.StartGap);
                                    date = c.AddTenor(date, Period._1Y);
                                    return c.SubtractGap(date, fxSp.StartGap);
                                }
                                return AddTenor(today, Period._1Y);
                            }
                            // Other products get no expiry default.
                            break;
                        }
                    case nameof(Flow_Start_Date):
                        {
                            // A spot leg starts today. A commodity-locked spot leg starts on the
                            // first day of next month, so a pricing date of 15 March gives 1
                            // April.
                            if (Type == eType.Spot)
                            {
                                if (SubType_ == eSubType.CommodityLocked)
                                {
                                    return today.AddMonths(1).GetFirstDayOfMonth();
                                }
                                return today;
                            }
                            else if (Barrier_Style_ == eOptionStyle.E || IsLookback || SubType_.IsVolOrVarianceSwap() || DealRef is FxSwapViewModel)
                            {
                                // An FX swap's legs too, so that each leg's schedule holds the pay date its screen shows.
                                return today;
                            }
                            else if (Underlying.Und is IRateOrSpread und1)
                            {
                                var fixCalendar = Calendar_ ?? GetDefaultCalendar();
                                var adjDate = (Fixing_Calendar_ ?? und1.FixingCalendar).AddTenor(today, Period._1Y, und1.Roll);
                                return fixCalendar.AddGap(adjDate, (Fixing_Gap_ ?? und1.FixingGap));
                            }
                            else
                            {
                                // "is A or B ..." binds tighter than ||, so the condition is the
                                // listed types, or IR swaps of type IRS, or inflation, cash-asset,
                                // TRS and leg families. All of these start one default start gap
                                // after today, with the leg's roll or the default roll.
                                if (Type_ is eType.OISFXSwap or eType.SwaptionOISFXSwap
                                    or eType.FwdStartSwaptionOISFXSwap or eType.FVASwapOIS or eType.FixedCms or eType.Libor
                                    || (Family_ == eFamily.Swap && SubType_ == eSubType.IR && Type_ == eType.IRS) || ((SubType_ == eSubType.Inflation || SubType_ == eSubType.CashAsset)
                                           || IsTRS || Family_.IsLeg()))
                                {
                                    var sp_calendar = Calendar_ ?? GetDefaultCalendar();
                                    return sp_calendar.AddTenor(today, GetDefaultStartGap(), Roll_Convention_ ?? GetDefaultRoll());
                                }
                                else if (Family_ == eFamily.Leveraged && Expiry_Date_ != null)
                                {
                                    return Expiry_Date.Date;
                                }
                                else if (Option_Style_ == eOptionStyle.A)
                                {
                                    return today;
                                }
                            }

                            break;
                        }
                    case nameof(Flow_End_Date):
                        {
                            // The option's second leg ends on the deal's default premium date.
                            if (DealRef is OptionViewModel && DealRef.Legs.Count >= 2 && this == DealRef.Legs[1])
                            {
                                var option_deal = (OptionViewModel)DealRef;
                                return option_deal.GetDefaultPremiumDate;
                            }
                            else if (DealRef is CDSViewModelBase && DealRef.Legs.Count >= 3 && this == DealRef.Legs[2])
                            {
                                string cur = GetMainCurrencyName();
                                return (Currency.Exists(cur)) ? Currency.Get(cur).GetCDSSettlementDate(today) : AddTenor(today, Period._3B);
                            }
                            else if (DealRef is AssetOutrightViewModel && DealRef.Legs.Count >= 1 && this == DealRef.Legs[0])
                            {
                                // The asset outright leg ends on the spot date of the underlying,
                                // as does the near leg of an FX swap (below).
                                return Underlying.Und.GetSpotDate(today);
                            }
                            else if (DealRef is FxSwapViewModel && DealRef.Legs.Count >= 2)
                            {
                                // Its far leg a year after.
                                return this == DealRef.Legs[0] ? Underlying.Und.GetSpotDate(today) : ((AssetUnderlyingBase)Underlying.Und).GetForwardDate(today, Period._1Y);
                            }
                            else if (Type_ == eType.Spot)
                            {
                                // A commodity-locked spot leg covers one calendar month: a start
                                // of 1 April gives 30 April. Any other spot leg ends three months
                                // after its start. Both read the current Flow_Start_Date.
                                if (SubType_ == eSubType.CommodityLocked)
                                {
                                    return ((Flow_Start_Date.Date).AddMonths(1)).AddDays(-1);
                                }
                                return Flow_Start_Date.Date.AddMonths(3);
                            }
                            else if (Barrier_Style_ == eOptionStyle.E || IsLookback)
                            {
                                return Expiry_Date.Date;
                            }
                            else if (Start_Date_ != null)
                            {
                                // Once a start date is set, the leg runs ten years from it, an FRA its index's tenor.
                                return AddTenor(Start_Date.Date, SubType_ == eSubType.FRA && Underlying.Und is RateUnderlying rate ? rate.Tenor : Period._10Y);
                            }
                            else if (SubType_ == eSubType.FXTriangulation)
                            {
                                return today;
                            }
                            else if (SubType_.IsVolOrVarianceSwap() || (Type_ == eType.Spot && SubType_.IsAsset()))
                            {
                                // Volatility and variance swaps end on the underlying's one-year
                                // forward date. The cast throws for a non-asset underlying.
                                return ((AssetUnderlyingBase)Underlying.Und).GetForwardDate(today, Period._1Y);
                            }
                            break;
                        }
                    case nameof(Flow_Basis):
                        {
                            // On a ZC inflation swap, the second leg uses the ZC rate basis of leg
                            // 0's inflation index. Every other leg uses the fixed basis of its
                            // default curve.
                            if (DealRef is ZCInflationSwapViewModel && DealRef.Legs.Count >= 2 && this == DealRef.Legs[1])
                            {
                                return ((InflationIndex)DealRef.Legs[0].Underlying.Und).ZCRateBasis;
                            }
                            return GetDefaultCurve().FixedBasis;
                        }
                    case nameof(Fixing_Gap):
                        // The patterns are tested top to bottom. An asset underlying uses the
                        // end-date gap only when End_Date_ is set, which is why that arm comes
                        // before the plain asset arm. A null underlying matches no type pattern
                        // and goes to default.
                        switch (Underlying.Und)
                        {
                            case IRateOrSpread a: return a.FixingGap;
                            case InflationIndex b: return b.FixingGap;
                            case AssetUnderlyingBase r when End_Date_ != null: return r.GetGap(End_Date.Date);
                            case AssetUnderlyingBase r: return r.Gap;
                            case FXSpread r: return r.StartGap;
                            default:
                                if (Type_ == eType.Inflation) return Period._3M;
                                else if (SubType_ == eSubType.Bond)
                                {
                                    // A bond leg uses the bond's settlement gap, or the default
                                    // currency's start gap when no bond entity is resolved.
                                    var bnd = Underlying.Bond.Entity;
                                    if (bnd != null) return bnd.BondType.Settlement_Gap;
                                    return GetDefaultCurrency().StartGap;
                                }
                                else if (SubType_ == eSubType.LivretA) return Period._2M;
                                break;
                        }
                        // Reached when the default arm finds no matching type or subtype, so the
                        // result is null.
                        break;
                    case nameof(Fixing_Calendar):
                        {
                            // A bond leg always uses the default ICurrency calendar. A rate or
                            // spread uses its fixing calendar. Any other underlying uses its own
                            // calendar, and a missing underlying gives null.
                            if (SubType_ == eSubType.Bond) return GetDefaultICurrency().Calendar;
                            var und = Underlying.Und;
                            if (und is IRateOrSpread ratSpd) return ratSpd.FixingCalendar;
                            return und?.Calendar;
                        }
                    case nameof(Payment_Gap):
                        {
                            // On a cross-currency swap, every leg's payment gap is decided by leg
                            // 0's subtype: FX gives 2B, otherwise the default curve's gap, or 0B
                            // when there is no curve. A swap with no legs falls through to the
                            // rules below.
                            if (DealRef is XccySwapViewModel)
                            {
                                var slv = DealRef.Legs.FirstOrDefault();
                                if (slv != null)
                                {
                                    if (slv.SubType_ == eSubType.FX)
                                    {
                                        return Period._2B;
                                    }
                                    else return GetDefaultCurve()?.PaymentGap ?? Period._0B;
                                }
                            }
                            if (Family_ == eFamily.Leveraged) return Period._3B;

                            if (Family_.IsCredit()) return Period._0B;

                            // For commodity options with an asset underlying, the gap is measured
                            // from the expiry if set, else from the flow end date if End_Date_ is
                            // set, else it is the asset's plain payment gap. Any other underlying
                            // breaks to null.
                            if (Family_ == eFamily.CommodityOption)
                            {
                                if (Underlying.Und is AssetUnderlyingBase asset)
                                {
                                    if (Expiry_Date_ != null) return asset.GetGap(Expiry_Date.Date);
                                    if (End_Date_ != null) return asset.GetGap(Flow_End_Date.Date);
                                    return asset.PaymentGap;
                                }
                                else if (Underlying.Und is Commodity r)
                                {
                                    if (Expiry_Date_ != null) return r.StartGap;
                                    return r.PaymentGap;
                                }
                                break;
                            }
                            else if (SubType_ == eSubType.CommodityLocked)
                            {
                                if (Underlying.Und is Commodity r)
                                {
                                    return r.Gap;
                                }
                            }
                            if (Underlying.Und is IRateOrSpread rate)
                            {
                                return rate.PaymentGap;
                            }
                            return GetDefaultCurve()?.PaymentGap ?? Period._0B;
                        }
                    case nameof(Calendar):
                        {
                            // Credit legs with an underlying use the CDS calendar of their credit
                            // curve's currency for the start date. An unset start date passes the
                            // default DateTime. Without an underlying they fall back to WE.
                            if (Family_.IsCredit())
                            {
                                if (!string.IsNullOrEmpty(Underlying_))
                                {
                                    string crv = DealRef.SynchronizedMarket.GetCreditCurveName(Underlying_, eSeniority.SNR, true);
                                    return StaticData.GetCreditCurveCurrency(crv).GetCDSCalendar(Start_Date_.GetValueOrDefault());
                                }
                                return MELVIFEN.Calendar.WE;
                            }
                            else if (DealRef is CDSViewModelBase && DealRef.Legs.Count >= 3 && this == DealRef.Legs[2])
                            {
                                return MELVIFEN.Calendar.WE;
                            }
                            else if (DealRef is XccySwapViewModel && DealRef.Legs.FirstOrDefault() is LegViewModel leg1 && DealRef.Legs.Skip(1).FirstOrDefault() is LegViewModel leg2)
                            {
                                var fix_cal1 = leg1.Underlying.Und is RateUnderlying udl1 ? udl1.Calendar : Currency.Get(leg1.Notional_CCY_).Calendar;
                                var fix_cal2 = leg2.Underlying.Und is RateUnderlying udl2 ? udl2.Calendar : leg2.Pay_CCY_.Calendar;
                                return MELVIFEN.Calendar.Union(fix_cal1, fix_cal2);
                            }
                            else if ((Family_.IsSwaption() && SubType_ != eSubType.CommodityLocked) || (SubType_ == eSubType.CashAsset || Type_.IsOISFXSwap() || Type_ == eType.FixedCms || SubType_ == eSubType.Inflation))
                            {
                                return Underlying.Und?.Calendar ?? GetDefaultCalendar();
                            }
                            else if (Underlying.Und is AssetUnderlyingBase asset && Family_ == eFamily.CommodityOption)
                            {
                                return asset is FX fx ? MELVIFEN.Calendar.Union(fx.Calendar, GetDefaultICurrency().Calendar) : asset.Calendar;
                            }
                            else if (Family_ == eFamily.Swap || Family_ == eFamily.Xccy)
                            {
                                // Only swaps with notional exchange in two different currencies
                                // union the two main swap curve calendars. A single-currency swap
                                // falls through to the GenericSwap and default calendar lines
                                // below.
                                if (Notional_Exchange_ != eNotionalExchange.None && Notional_CCY_ != Pay_CCY_?.Name)
                                {
                                    var fix_cal1 = Currency.Get(Notional_CCY_).GetMainSwapCurve(DealRef.SynchronizedMarket).Calendar;
                                    var fix_cal2 = Pay_CCY_.GetMainSwapCurve(DealRef.SynchronizedMarket).Calendar;
                                    return MELVIFEN.Calendar.Union(fix_cal1, fix_cal2);
                                }
                            }
                            else if (Family_ == eFamily.Liquidity)
                            {
                                if (Notional_CCY_ != Pay_CCY_?.Name)
                                {
                                    var fix_cal1 = Currency.Get(Notional_CCY_).Calendar;
                                    var fix_cal2 = Pay_CCY_.Calendar;
                                    return MELVIFEN.Calendar.Union(fix_cal1, fix_cal2);
                                }
                            }
                            if (SubType_ == eSubType.GenericSwap) return GetDefaultICurrency().Calendar;
                            return GetDefaultCalendar();
                        }
                    case nameof(Roll_Convention):
                        {
                            // Libor subtypes and credit families roll modified following. Single
                            // options and commodity spot legs roll P only for carbon options and
                            // MF otherwise.
                            if (SubType_ == eSubType.Libor || Family_.IsCredit()) return eRoll.MF;
                            else if (IsSingleOption() || (Family_ == eFamily.Commodity && Type_ == eType.Spot))
                            {
                                return SubType_ == eSubType.CarbonOption ? eRoll.P : eRoll.MF;
                            }
                            else if ((Family_.IsSwaption() && SubType_ != eSubType.CommodityLocked) || SubType_ == eSubType.CashAsset)
                            {
                                // Non-commodity-locked swaptions and cash-asset legs take their
                                // rate underlying's roll. The cast throws, and the result is null,
                                // when the underlying is not a rate.
                                return ((RateUnderlying)Underlying.Und).Roll;
                            }
                            else if (SubType_ == eSubType.Inflation || SubType_ == eSubType.ILBond)
                            {
                                return eRoll.Unadjusted;
                            }
                            return GetDefaultRoll();
                        }
                    case nameof(Leverage):
                        return 1m;
                    case nameof(Interpolated_Fixing):
                        {
                            // Inflation and IL bond legs with an underlying use the index's
                            // interpolation flag. Plain bonds default to false and OISSwap to
                            // true; anything else gets null.
                            if ((SubType_ == eSubType.Inflation || SubType_ == eSubType.ILBond) && Underlying_ != null)
                            {
                                return ((InflationIndex)Underlying.Und).Interpolation;
                            }
                            else if (SubType_ == eSubType.Bond) { return false; }
                            else if (Type_ == eType.OISSwap) return true;
                            break;
                        }
                    case nameof(Notional):
                        {
                            // The option's second leg carries the premium. When a non-default unit
                            // premium is set, it is leg 0's notional times the unit premium times
                            // minus the sign of leg 0's buy/sell. If Sign() gives +1, a notional
                            // of 1,000,000 and a unit premium of 0.02 give -20,000.
                            if (DealRef is OptionViewModel && DealRef.Legs.Count >= 2 && this == DealRef.Legs[1])
                            {
                                if (!DealRef.EnableCalculations) return 0m;
                                if (DealRef is BondOptionViewModel && string.IsNullOrEmpty(DealRef.Legs[0].Underlying_))
                                {
                                    return 0m;
                                }

                                if (((OptionViewModel)DealRef).UnitPremium != null && !((OptionViewModel)DealRef).UnitPremium.IsDefault)
                                {
                                    return (DealRef.Legs[0].Notional_ * (decimal)((OptionViewModel)DealRef).UnitPremium * -DealRef.Legs[0].Buy_Sell.Value.Sign());
                                }
                                Market m = DealRef.SynchronizedMarket;
                                var optLeg1 = DealRef.Legs[0];
                                // Without a unit premium, leg 0 is priced in this leg's pay
                                // currency up to End_Date and the price is negated. A crypto pay
                                // currency divides the amount by its forward at End_Date, so the
                                // premium is expressed in coin units.
                                PricingParams pricingParams = DealRef.GetPricingParams(eOutput.VALUE, eGreekOutput.NONE, currency: Pay_CCY__, valueDateRule: eValueDateRule.LONGEST, maturity: End_Date.Date, discosAllowed: true);
                                var amountPay = optLeg1.CalculatePrice(m, pricingParams);
                                if (Pay_CCY__ is CryptoCurrency crypto)
                                {
                                    amountPay /= crypto.GetForward(m, End_Date.Date);
                                }
                                return (-amountPay).ToDecimal();
                            }
                            else if (DealRef is CDSViewModelBase && DealRef.Type != eDealType.CDSIndexNetting && DealRef.Legs.Count >= 3 && this == DealRef.Legs[2])
                            {
                                if (!DealRef.EnableCalculations) return 0m;
                                var cds = DealRef as CDSViewModelBase;
                                if (cds.UnitPremium != null && !cds.UnitPremium.IsDefault)
                                {
                                    return (DealRef.Legs[0].Notional_ * (decimal)cds.UnitPremium);
                                }

                                Market m = DealRef.SynchronizedMarket;

                                var swLeg1 = DealRef.Legs[0];
                                PricingParams pricingParams = DealRef.GetPricingParams(eOutput.VALUE, eGreekOutput.NONE, currency: Pay_CCY_, valueDateRule: eValueDateRule.LONGEST, maturity: End_Date.Date, discosAllowed: true);
                                var amountPay = swLeg1.CalculatePrice(m, pricingParams) + DealRef.Legs[1].CalculatePrice(m, pricingParams);

                                return (-amountPay).ToDecimal();
                            }
                            else
                            if (SubType_ == eSubType.FX || SubType_ == eSubType.BondFuture || SubType_ == eSubType.GenericSwap || SubType_ == eSubType.OIS)
                                return 10000000m;
                            return 100000000m;
                        }
                    case nameof(Margin):
                        {
                            // A CDS or leveraged leg whose credit curve is a CDS index uses the
                            // index coupon rounded to five places. Any other curve, or disabled
                            // calculations, gives 0.01.
                            if ((Family_ == eFamily.Credit && Type_ == eType.CDS) || Family_ == eFamily.Leveraged)
                            {
                                if (!DealRef.EnableCalculations) return 0.01m;
                                var crv = DealRef.SynchronizedMarket.GetCreditCurve(Underlying_);
                                if (crv.InstrumentType == MELVIFEN.eInstrument.CDSIndex)
                                {
                                    return crv.Coupon.RoundToDecimal(5);
                                }
                                return 0.01m;
                            }
                            else if (Family_ is eFamily.CDX or eFamily.TRANCHE)
                            {
                                // Returns 0.0001 unless calculations are on and the dates, period,
                                // basis, pay currency and barrier are all non-empty. The pricing
                                // below needs every one of them.
                                if (!DealRef.EnableCalculations || !NotEmpty(Start_Date_, End_Date_, Period__, Basis_, Pay_CCY_, Barrier.Value)) { return 0.0001m; }

                                // newLeg is this leg with margin 1 and its own defaults for flow
                                // dates and Pay_Rec, so its price is the value of one unit of
                                // margin.
                                LegViewModel newLeg = new LegViewModel(DealRef);
                                foreach (var property in PropertyList.Except(["Margin", "Pay_Rec", nameof(Flow_Start_Date), nameof(Flow_End_Date)]))
                                {
                                    Copy(property, this, newLeg);
                                }
                                newLeg.Margin.SetValue(Decimal.One);
                                newLeg.ApplyDefaults();
                                LegViewModel refLeg;
                                // The reference is leg 1 of a CDS deal. For any other deal, a copy
                                // of this leg typed CDS whose start is moved to no earlier than
                                // tomorrow serves as the reference.
                                if (DealRef is CDSViewModelBase cdsDeal)
                                {
                                    refLeg = cdsDeal.Legs[1];
                                }
                                else
                                {
                                    refLeg = new LegViewModel(DealRef);
                                    foreach (var property in PropertyList)
                                    {
                                        Copy(property, this, refLeg);
                                    }
                                    refLeg.Type.SetValue(CDS);
                                    refLeg.Start_Date.SetValue(Date.Max(today.AddDays(1), refLeg.Start_Date.Date));
                                    refLeg.ApplyDefaults();
                                }

                                var m = DealRef.SynchronizedMarket;
                                var pricingParams = DealRef.GetPricingParams(eOutput.VALUE, eGreekOutput.NONE, currency: null, valueDateRule: eValueDateRule.LONGEST, maturity: null, discosAllowed: true);
                                // The margin is the reference price divided by the unit-margin
                                // price, taken in absolute value. For example, prices of -0.03 and
                                // 0.6 give 0.05. Zero, infinite, NaN or subnormal ratios return 0.
                                var amount = Math.Abs(refLeg.CalculatePrice(m, pricingParams) / newLeg.CalculatePrice(m, pricingParams));
                                if (double.IsNormal(amount))
                                {
                                    return amount.RoundToDecimal(5);
                                }
                                else return 0m;
                            }
                            else if (Family_.IsCredit())
                            {
                                return 0.0001m;
                            }
                            return 0.0001m;
                        }
                    case nameof(Strike):
                        {
                            // Disabled calculations and upfront payment deals take 0.01 before any
                            // branch that prices.
                            if (!DealRef.EnableCalculations || DealRef.Type == eDealType.UpfrontPayment) return 0.01m;
                            if (DealRef is ZCInflationSwapViewModel && DealRef.Legs.Count >= 2 && this == DealRef.Legs[1])
                            {
                                // On a ZC inflation swap, the second leg's strike is the deal's
                                // implied rate from the market, rounded to five places.
                                return ((ZCInflationSwapViewModel)DealRef).CalculateChartMeasure(eChartMeasure.ImpliedRate, DealRef.SynchronizedMarket, DealRef.GetPricingParams()).RoundToDecimal(5);
                            }
                            else if (SubType_.IsFVA())
                            {
                                return 0.1m;
                            }
                            else if (SubType_.IsBestOfOrPerformance())
                            {
                                return Decimal.One;
                            }
                            else if (ForwardStartingParams != null && ForwardStartingParams.IsForwardStart.Value)
                            {
                                // A forward-starting leg uses the neutral element of its strike
                                // type.
                                return (decimal)ForwardStartingParams.StrikeType.Value.GetNeutralElement();
                            }
                            else if (Type_ == eType.ZCSwap || Type_ == eType.OISFXSwap || Type_ == eType.SwaptionOISFXSwap || (Family_ == eFamily.Swap && SubType_ == eSubType.IR && Type_ == eType.IRS))
                            {
                                return 0.01m;
                            }
                            else if (IsTRS)
                            {
                                return 1.0m;
                            }
                            else if (SubType_ == eSubType.Inflation || Family_ == eFamily.Inflation) return 0.01m;
                            if (Family_ == eFamily.FX && SubType_ != eSubType.CommodityLocked)
                            {
                                // Returns 0.1 unless the dates, period, basis and pay currency are
                                // all set. The deal's discount curve is used only under NDF
                                // settlement; otherwise the default currency's curve is used. The
                                // strike is then implied from a generic swap built from this leg.
                                if (!NotEmpty(Start_Date_, End_Date_, Period__, Basis_, Pay_CCY_)) { return 0.1m; }
                                string def_crv = GetDefaultCurrency().GetDiscountCurve(DealRef.SynchronizedMarket);
                                string discount_curve = DealRef.DiscountCurve.Value ?? def_crv;
                                if (Settlement_ != eSettlement.NDF) discount_curve = def_crv;
                                var strike = new MELVIFEN.GenericSwap(ToMELVIFENLeg(), DealRef.CSA.Entity, MELVIFEN.Discounter.Create(discount_curve, DealRef.CSA.Entity, DealRef.GetBreakClauses())).Imply<double>(DealRef.SynchronizedMarket, DealRef.GetPricingParams());
                                return strike.RoundToDecimal(5);
                            }
                            else if (Family_.IsLeg() && SubType_ == eSubType.IR &&
                                    (!((Family_ == eFamily.Swap || Family_ == eFamily.Xccy) && Notional_Exchange_ != eNotionalExchange.None)))
                            {
                                {
                                    // BRL IR legs imply the rate of a BRL OIS swap between the
                                    // start and end dates. The swap is built with a 0.0 rate and
                                    // discounted on the BRLOIS curve.
                                    if (Notional_CCY_ == Currency.BRL.Name)
                                    {

                                        var m = DealRef.SynchronizedMarket;
                                        var crv = m.GetYieldCurveDefinition(RateUnderlying.BRLOIS.Name);
                                        var irates = new MELVIFEN.BRLSwap(Start_Date.Date, End_Date.Date, 0.0, RateUnderlying.BRLOIS, crv.Discount);
                                        var strike = irates.Imply(m);
                                        return strike.RoundToDecimal(5);
                                    }
                                    else
                                    {
                                        if (!NotEmpty(Start_Date_, End_Date_, Period__, Basis_, Pay_CCY_)) { return 1m; }

                                        // The par rate is the floating leg's price divided by the
                                        // price of an annuity leg paying a rate of 1.0. Floating
                                        // 0.027 over annuity 0.9 gives 0.03.
                                        var denominator = GetAnnuityLeg(1.0m);
                                        var numerator = GetDefaultFloatingLeg();
                                        var m = DealRef.SynchronizedMarket;
                                        var pricingParams = DealRef.GetPricingParams(true);
                                        var strike = numerator.CalculatePrice(m, pricingParams) / denominator.CalculatePrice(m, pricingParams);
                                        return strike.RoundToDecimal(5);
                                    }
                                }
                            }
                            else if ((Family_ == eFamily.Swap || Family_ == eFamily.Xccy) && SubType_ == eSubType.IR && Notional_Exchange_ != eNotionalExchange.None)
                            {
                                if (!NotEmpty(Start_Date_, End_Date_, Period__, Basis_, Pay_CCY_)) { return 0.0001m; }
                                // Prices the annuity leg at rates 0 and 0.0001 and treats the
                                // price as linear in the rate. The root is -0.0001 × PV0 / (PV1 −
                                // PV0). With PV0 = -0.05 and PV1 = -0.049, this gives 0.005, where
                                // the line crosses zero.
                                var denoLeg = GetAnnuityLeg(0.0m);
                                double denominator = 0.0;
                                var numeLeg = GetAnnuityLeg(0.0001m);
                                double numerator = 0.0;
                                var m = DealRef.SynchronizedMarket;
                                var pricingParams = DealRef.GetPricingParams(true);
                                denominator = denoLeg.CalculatePrice(m, pricingParams);
                                numerator = numeLeg.CalculatePrice(m, pricingParams);
                                var strike = ((-0.0001) * denominator / (numerator - denominator)).RoundToDecimal(5);
                                return strike;
                            }
                            else if (IsCapFloor() || (Family_ == eFamily.CommodityOption && SubType_ == eSubType.CommodityLocked))
                            {
                                // CMS spread legs default to 0. Any other cap, floor or
                                // commodity-locked option uses floating price over unit annuity
                                // price, like the par rate above.
                                if (SubType_ == eSubType.CMSSpread) { return 0m; }
                                if (!NotEmpty(Start_Date_, End_Date_, Period__, Basis_)) { return 0.0001m; }
                                var denominator = GetAnnuityLeg(1.0m);
                                var numerator = GetFloatingLeg();
                                var m = DealRef.SynchronizedMarket;
                                var pricingParams = DealRef.GetPricingParams(true);
                                var strike = numerator.CalculatePrice(m, pricingParams) / denominator.CalculatePrice(m, pricingParams);
                                return strike.RoundToDecimal(5);
                            }
                            else if (SubType_ == eSubType.Inflation)
                            {
                                // The ZC coupon's forward is annualized over the year fraction
                                // from the index's ZC basis, as rate^(1/yf) − 1. A forward of
                                // 1.0609 over 2 years gives 0.03.
                                var po = ePayOff.CALL;
                                var dealCoupon = new ZCInflationCoupon(payOff: po,
                                    und: (InflationIndex)Underlying.Und,
                                    startDate: Start_Date.Date,
                                    endDate: End_Date.Date,
                                    fixingGap: Fixing_Gap_,
                                    startFixing: 0, endFixing: 0,
                                    interpolatedFixing: Interpolated_Fixing_.Value);

                                var rate = dealCoupon.GetForward(DealRef.SynchronizedMarket, DealRef.GetPricingParams());
                                var yf = dealCoupon.Und.ZCRateBasis.BasisValue(Start_Date.Date, End_Date.Date);
                                return (Math.Pow(rate, 1.0 / yf) - 1.0).RoundToDecimal(5);
                            }
                            else if (Type == eType.Spot && SubType_ == eSubType.FX && Underlying.Und is FX fx)
                            {
                                // A spot FX leg's strike is the FX spot, rounded to the pair's
                                // MaxDigits.
                                return DealRef.SynchronizedMarket.GetFXSpot(fx).ToDecimal((fx as AssetUnderlyingBase).MaxDigits);
                            }
                            else if (SubType_.IsVarianceSwap())
                            {
                                var m = DealRef.SynchronizedMarket;
                                var und = (AssetUnderlyingBase)Underlying.Und;
                                var v = CouponFactory.CreateVarianceCoupon(payOff: MELVIFEN.ePayOff.CALL, und: und, payCurrency: Denomination_CCY_,
                                    startFixing: 0.0, endFixing: 0.0, startDate: Start_Date.Date, endDate: End_Date.Date, basis: MELVIFEN.eBasis._30_360, useTradeDivs: EquityParams?.IncludeDividends.Value ?? true,
                                    observation: Fixing_Ref_);
                                // A variance swap strike is the square root of the variance
                                // coupon's forward, rounded to eight places. The vol swap below
                                // uses the forward directly, and the gamma swap takes the square
                                // root like this one.
                                var strike = Math.Sqrt(v.GetForward(m, DealRef.GetPricingParams()));
                                return strike.RoundToDecimal(8);
                            }
                            else if (SubType_.IsVolSwap())
                            {
                                var m = DealRef.SynchronizedMarket;
                                var und = (AssetUnderlyingBase)Underlying.Und;
                                var v = CouponFactory.CreateVolatilityCoupon(payOff: MELVIFEN.ePayOff.CALL, und: und, payCurrency: Denomination_CCY_,
                                    startFixing: 0.0, endFixing: 0.0, startDate: Start_Date.Date, endDate: End_Date.Date, basis: MELVIFEN.eBasis._30_360, useTradeDivs: EquityParams?.IncludeDividends.Value ?? true,
                                    observation: Fixing_Ref_);
                                var strike = v.GetForward(m, DealRef.GetPricingParams());
                                return strike.RoundToDecimal(8);
                            }
                            else if (SubType_.IsGammaSwap())
                            {
                                var m = DealRef.SynchronizedMarket;
                                var und = (AssetUnderlyingBase)Underlying.Und;
                                var v = CouponFactory.CreateGammaCoupon(payOff: MELVIFEN.ePayOff.CALL, und: und, payCurrency: Denomination_CCY_,
                                    startFixing: 0.0, endFixing: 0.0, startDate: Start_Date.Date, endDate: End_Date.Date, basis: MELVIFEN.eBasis._30_360, useTradeDivs: EquityParams?.IncludeDividends.Value ?? true,
                                    observation: Fixing_Ref_);
                                var strike = Math.Sqrt(v.GetForward(m, DealRef.GetPricingParams()));
                                return strike.RoundToDecimal(8);
                            }
                            else if (SubType_ == eSubType.CorrelationSwap)
                            {
                                var m = DealRef.SynchronizedMarket;
                                var cpn = new FXCorrelationCoupon(und: (FXBasket)Underlying.Und, startFixing: 0.0, endFixing: 0.0, startDate: Start_Date.Date, endDate: End_Date.Date,
                                    basis: MELVIFEN.eBasis._30_360, useTradeDivs: false, observation: Fixing_Ref_);
                                var strike = cpn.GetForward(m, DealRef.GetPricingParams());
                                return strike.RoundToDecimal(8);
                            }
                            else if (Type == eType.Spot || Type == eType.OIS || Type == eType.NetSpot)
                            {
                                // Only asset subtypes are priced here. Any other spot, OIS or
                                // NetSpot leg skips to the final 0.1.
                                if (SubType_.IsAsset(false))
                                {
                                    var m = DealRef.SynchronizedMarket;
                                    var fwd_crv = DealRef.DiscountCurve.Value;
                                    var und = (AssetUnderlyingBase)Underlying.Und;
                                    var endDate = End_Date.Date;
                                    var paymentDate = und.GetInvSpotDate(endDate);
                                    double px;
                                    // A NetSpot leg averages over the flow start, adjusted MF, to
                                    // the flow end, adjusted P, on the leg's fixing calendar or
                                    // the underlying's calendar. Market data is preloaded before
                                    // the forward or fixing is read.
                                    if (Type == eType.NetSpot)
                                    {
                                        var leg = ToMELVIFENLeg();
                                        var cal = leg.Fixing_Calendar ?? und.Calendar;
                                        var cpn = CouponFactory.CreateAssetAverageCoupon(ePayOff.CALL, und, leg.TryGetDenominationCcy(), leg.Settlement.Value, leg.Fixing_Ref, maturity: cal.DateAdjust(Flow_Start_Date.Date, eRoll.MF), fixingEndDate: cal.DateAdjust(Flow_End_Date.Date, eRoll.P), fixingCalendar: cal, pay_currency: Currency.TryGet(leg.Pay_CCY), startFixing: 0, endFixing: 0, commodityParams: leg.CommodityParams);
                                        
                                        m.PreloadMarketData(cpn.GetRequiredMarketData(m, DealRef.GetPricingParams(true)).ToArray(), true, false);
                                        px = cpn.GetForwardOrFixing(m, DealRef.GetPricingParams(true));
                                    }
                                    else
                                    {
                                        // Any other asset leg prices a single coupon fixing at
                                        // End_Date and paying on that date's inverse spot date.
                                        var cpn = CouponFactory.CreateAssetCoupon(ePayOff.CALL, und, Denomination_CCY_, Settlement_.Value, Pay_CCY_, paymentDate, 0, 0, endDate);
                                        m.PreloadMarketData(cpn.GetRequiredMarketData(m, DealRef.GetPricingParams(true)), true, false);
                                        px = cpn.GetForwardOrFixing(m, DealRef.GetPricingParams(true));
                                    }
                                    if (und is Commodity cmdt)
                                    {
                                        // When the leg's unit differs from the commodity's unit,
                                        // the price is scaled by the conversion factor from the
                                        // leg's unit to the commodity's unit.
                                        if (Unit.Value != cmdt.Unit)
                                        {
                                            var exch = Unit.Value.Value.ConvertTo(cmdt.Unit);
                                            px *= exch.ToDouble();
                                        }
                                    }
                                    return (px).ToDecimal(und.MaxDigits);
                                }
                            }
                            else if (Family_ == eFamily.CommodityOption)
                            {
                                // A commodity option with an expiry uses the ATM strike when the
                                // underlying is an asset. Otherwise the pay date is expiry plus
                                // the payment gap, and the underlying kind picks the coupon to
                                // price. A commodity option without an expiry skips every later
                                // branch and gets 0.1.
                                if (Expiry_Date_ != null)
                                {
                                    var m = DealRef.SynchronizedMarket;
                                    var und = Underlying.Und as AssetUnderlyingBase;
                                    if (und != null)
                                    {
                                        return GetAssetATMStrike(und);
                                    }
                                    var cal = Calendar_ ?? GetDefaultCalendar();
                                    var gap = Payment_Gap_ ?? GetDefaultStartGap();
                                    var payDate = cal.AddGap(Expiry_Date.Date, gap);
                                    if (SubType_ == eSubType.CorporateBond)
                                    {
                                        return new BondOtrLockCoupon(RateUnderlying.Get(Underlying_), Expiry_Date.Date, payDate, 0.0).GetForward(m, DealRef.GetPricingParams()).RoundToDecimal(5);
                                    }
                                    else if (Underlying.Und is RateUnderlying rUnd)
                                    {
                                        return new LiborAdvanceCoupon(ePayOff.CALL, rUnd, Expiry_Date.Date, 0.0, 0.0).Price(m, DealRef.GetPricingParams()).RoundToDecimal(5);
                                    }
                                    else if (Underlying.Und is SpreadUnderlying sUnd)
                                    {
                                        return new SpreadCoupon(ePayOff.CALL, sUnd, Expiry_Date.Date, 0.0, payDate, Pay_CCY_).Price(m, DealRef.GetPricingParams()).RoundToDecimal(5);
                                    }
                                    else if (Underlying.Und is FXSpread fSpd)
                                    {
                                        var ccy_ref = GetDefaultCurrency();
                                        var px1 = new FXCoupon(ePayOff.CALL, fSpd.fx1, eSettlement.P, ccy_ref, Expiry_Date.Date, 0, 0, payDate, DealRef.GetDiscounter()).Price(m, DealRef.GetPricingParams());
                                        var px2 = new FXCoupon(ePayOff.CALL, fSpd.fx2, eSettlement.P, ccy_ref, Expiry_Date.Date, 0, 0, payDate, DealRef.GetDiscounter()).Price(m, DealRef.GetPricingParams());
                                        // For an FX spread, the strike is the difference of the
                                        // two pairs' FX coupon prices in the default currency,
                                        // each fixing at expiry and paying on the same date.
                                        return (px1 - px2).RoundToDecimal(5);
                                    }
                                    else if (SubType_ == eSubType.BondIndex)
                                    {
                                        return new BondLockCoupon(Underlying_, GetDefaultCurrency(), Expiry_Date.Date, 0.0).GetForward(m, DealRef.GetPricingParams()).RoundToDecimal(5);
                                    }
                                    else if (SubType_ == eSubType.BondFuture)
                                    {
                                        var bnd = StaticData.TryGetBond(Underlying_, true);
                                        if (bnd != null)
                                        {
                                            var bond = bnd;
                                            DateTime? settlementDate = null;
                                            // The bond future strike is the face value times the
                                            // forward of a put option coupon on the bond. When the
                                            // bond is not found, the strike is 100.
                                            var bd = MELVIFEN.Bond.Create(bond, settlementDate, 0, 100);
                                            var c = new BondOptionCoupon(null, bd, Expiry_Date.Date, ePayOff.PUT, 0, 0, DealRef.GetDiscounter());
                                            return (bd.FaceValue * c.GetForward(m, DealRef.GetPricingParams())).RoundToDecimal(17);
                                        }
                                        return 100.0m;
                                    }
                                    // Reached when the underlying and subtype match none of the
                                    // branches above, giving null.
                                    break;
                                }
                            }
                            else if (Family_ == eFamily.CommodityOption && Start_Date_ != null)
                            {
                                if (Underlying.Und is RateUnderlying und)
                                {
                                    var cal = Calendar_ ?? GetDefaultCalendar();
                                    var gap = Payment_Gap_ ?? GetDefaultStartGap();
                                    var payDate = cal.AddGap(Flow_Start_Date.Date, gap);
                                    var fixCalendar = Fixing_Calendar_ ?? und.FixingCalendar;
                                    var fixingDate = fixCalendar.SubtractGap(Flow_Start_Date.Date, Fixing_Gap_ ?? und.FixingGap);
                                    var m = DealRef.SynchronizedMarket;
                                    return new LiborAdvanceCoupon(ePayOff.CALL, und, fixingDate, 0.0, 0.0).Price(m, DealRef.GetPricingParams()).RoundToDecimal(5);
                                }
                            }
                            else if (Family_ == eFamily.Leveraged)
                            {
                                // Leveraged legs with dates, period and basis set build two copies
                                // of this leg. One is a credit CDS with margin 1 and the other a
                                // CDS index, both with a 0B payment gap. The strike is the
                                // absolute ratio of the index price to the unit-margin CDS price.
                                // Missing inputs give 0.01.
                                if (NotEmpty(Start_Date_, End_Date_, Period__, Basis_))
                                {
                                    // The deal's currency is refreshed before the copies are
                                    // built, so the copied legs take their currency defaults after
                                    // that refresh.
                                    DealRef.RefreshCurrency();
                                    LegViewModel denom = new LegViewModel(DealRef);
                                    foreach (var property in PropertyList.Except(["Family", "Type", "Strike", "Expiry_Date", "Payment_Gap", "Pay_Rec"]))
                                    {
                                        Copy(property, this, denom);
                                    }
                                    denom.Family.SetValue(eFamily.Credit);
                                    denom.Type.SetValue(CDS);
                                    denom.Margin.SetValue(Decimal.One);
                                    denom.Payment_Gap.SetValue(Period._0B);
                                    denom.ApplyDefaults();

                                    LegViewModel num = new LegViewModel(DealRef);
                                    foreach (var property in PropertyList.Except(["Family", "Type", "Strike", "Expiry_Date", "Payment_Gap", "Pay_Rec"]))
                                    {
                                        Copy(property, this, num);
                                    }
                                    num.Family.SetValue(eFamily.Credit);
                                    num.Type.SetValue(CDSINDEX);
                                    num.Payment_Gap.SetValue(Period._0B);
                                    num.ApplyDefaults();

                                    Market m = DealRef.SynchronizedMarket;
                                    PricingParams pricingParams = DealRef.GetPricingParams(true);
                                    var strike = Math.Abs(num.CalculatePrice(m, pricingParams) / denom.CalculatePrice(m, pricingParams)).RoundToDecimal(5);
                                    return strike;
                                }
                                return (0.01).RoundToDecimal(2);
                            }
                            else if (Family_ == eFamily.Swap && Type_.IsOIS())
                            {
                                // Returns 0.0001 unless the dates, period, basis and pay currency
                                // are set. The numerator is this leg retyped OIS, starting no
                                // earlier than tomorrow.
                                if (!NotEmpty(Start_Date_, End_Date_, Period__, Basis_, Pay_CCY_)) { return 0.0001m; }

                                LegViewModel numerator = new LegViewModel(DealRef);
                                foreach (var property in PropertyList)
                                {
                                    Copy(property, this, numerator);
                                }
                                numerator.Type.SetValue(eType.OIS);
                                numerator.Start_Date.SetValue(Date.Max(today.AddDays(1), numerator.Start_Date.Date));
                                numerator.ApplyDefaults();

                                LegViewModel denominator;
                                // A CDS deal reuses its leg 1 as the denominator. Any other deal
                                // prices a fresh copy of this leg.
                                if (!(DealRef is CDSViewModelBase))
                                {
                                    denominator = new LegViewModel(DealRef);
                                    foreach (var property in PropertyList)
                                    {
                                        Copy(property, this, denominator);
                                    }
                                    // The denominator keeps this leg's copied type and only has
                                    // its start date moved.
                                    numerator.Type.SetValue(eType.OIS);
                                    denominator.Start_Date.SetValue(Date.Max(today.AddDays(1), denominator.Start_Date.Date));
                                    denominator.ApplyDefaults();
                                }
                                else
                                    denominator = ((CDSViewModelBase)DealRef).Legs[1];

                                var m = DealRef.SynchronizedMarket;
                                var pricingParams = DealRef.GetPricingParams(true);
                                // The strike is the absolute ratio of the two prices. A zero
                                // numerator price gives a non-finite ratio, which returns 0.
                                var strike = Math.Abs(denominator.CalculatePrice(m, pricingParams) / numerator.CalculatePrice(m, pricingParams));
                                if (!double.IsFinite(strike))
                                {
                                    return 0.0m;
                                }
                                return strike.RoundToDecimal(5);
                            }
                            else
                            if (Family_ == eFamily.FX && SubType_ == eSubType.FX && Underlying.Und is FX fxspot && End_Date_ != null)
                            {
                                // A spot-start FX leg's strike is forward minus spot at End_Date,
                                // rounded to the pair's MaxDigits. It is 0 once End_Date is on or
                                // before the pricing date. A forward-start leg falls through to
                                // 0.1.
                                if (ForwardStartingParams?.IsForwardStart.Value != true)
                                {
                                    var m = DealRef.SynchronizedMarket;
                                    if (End_Date.Date <= m.PricingDate) { return 0.0m; }
                                    var st = m.GetFXSpot(fxspot);
                                    return (m.GetFXForward(fxspot, End_Date.Date) - st).ToDecimal((fxspot as AssetUnderlyingBase).MaxDigits);
                                }
                            }
                            // The fallback strike for every product that no branch above handled.
                            return 0.1m;
                        }
                    case nameof(Pay_Rec): return eBuySell.BUY;
                }
                // Property names with no case get no default.
                return null;
            }
            catch (Exception ex)
            {
                // Every exception, including those thrown on purpose above, is logged with the
                // property name. It ends in a null default, so the caller never sees it.
                MELVIFENTrace.Write(ex, $"GetDefault {item}");
                return null;
            }
        }
    }
}
