/*
 * Turns one flat, generic deal record into a typed DealViewModel, choosing the builder from the
 * Taxonomy string and then copying the shared trade fields onto the result. ToDealViewModel first
 * checks that a currency is present or implied by the taxonomy, then dispatches to one of the
 * Create* methods, which live elsewhere in this partial class. If a builder gives back a deal, the
 * method applies its defaults, reverses it for sells, adds an optional fee cash flow, and sets
 * identifiers, parties, book, categories, venue, agreement, CSA and dates. Errors recorded in the
 * shared _errorMessages dictionary, an undefined product class, an unmatched taxonomy or any
 * exception all make it return null.
 */
using MELVIFEN.Data;

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace MELVIFEN.ViewModels
{
    public sealed partial class GenericDeal : ViewModelBase, IDataErrorInfo, IValidate
    {
        /// <summary>
        /// The method returns null on every failure path, and callers must check for that;
        /// dealIdSet is stamped on the built deal, and defaultTradeDate is used only when the
        /// record has no TradeDate of its own. When validateParties is false, names that are not
        /// found are not logged, but the lookup result is still set.
        /// </summary>
        public DealViewModel? ToDealViewModel(Boolean validateParties, String dealIdSet, DateTime? defaultTradeDate, MainViewModel context)
        {
            DealViewModel? dvm = null;
            bool isOK = true;

            // Everything from the currency check to the final error scan is inside one try block,
            // so an exception thrown by any builder or setter ends in the catch below rather than
            // reaching the caller.
            try
            {
                // For products which are not automatically derived from the taxonomy

                bool hasCurrency = Currency.Value is not null;
                // A currency is implied for futures, repos, InterestRate:Bond* (which also matches
                // InterestRate:BondLock), non-cash, non-NDF FX, and non-cash equity, commodity and
                // crypto taxonomies. For example, ForeignExchange:Forward passes without a
                // Currency, but ForeignExchange:NDF, Equity:Spot:Cash, Cash, Fee and Credit:Bond
                // need one set explicitly. Each check is ordinal and case-sensitive.
                hasCurrency = hasCurrency ||
                    Taxonomy.Contains("Future") ||
                    Taxonomy.Contains("Repo") ||
                    Taxonomy.StartsWith("InterestRate:Bond", StringComparison.Ordinal) ||
                    (Taxonomy.StartsWith("ForeignExchange:", StringComparison.Ordinal) && !Taxonomy.EndsWith(":Cash", StringComparison.Ordinal) && !Taxonomy.EndsWith(":NDF", StringComparison.Ordinal)) ||
                    (Taxonomy.StartsWith("Equity:", StringComparison.Ordinal) && !Taxonomy.EndsWith(":Cash", StringComparison.Ordinal)) ||
                    (Taxonomy.StartsWith("Commodity:", StringComparison.Ordinal) && !Taxonomy.EndsWith(":Cash", StringComparison.Ordinal)) ||
                    (Taxonomy.StartsWith("CryptoCurrency:", StringComparison.Ordinal) && !Taxonomy.EndsWith(":Cash", StringComparison.Ordinal)) ||
                    Taxonomy == "Bond:Option";

                if (!hasCurrency)
                {
                    // Only the dictionary entry is written on this early return; Error is not set
                    // by this method on this path, unlike the later error path that joins all
                    // messages into Error.
                    _errorMessages["Currency"] = "Currency required";
                    return null;
                }

                // The taxonomy must match one of the labels exactly, including case. Several
                // aliases lead to the same builder, and a taxonomy that matches no label leaves
                // dvm null, which is handled by the else branch below.
                switch (Taxonomy)
                {
                    // Fee and Cash share one builder, and the Boolean argument tells the two
                    // apart.
                    case "Fee": dvm = CreateCash(context, true); break;
                    case "Cash": dvm = CreateCash(context, false); break;

                    case "ForeignExchange:Swap": dvm = CreateFXSwap(context); break;

                    case "ZCS":
                    case "IRS":
                    case "SWAP":
                    case "OIS":
                    case "Zero Coupon":
                    case "InterestRate:IRSwap:OIS":
                    case "InterestRate:IRSwap:FixedFloat":
                        dvm = CreateSwap(context);
                        break;

                    case "FRA":
                    case "InterestRate:FRA":
                        dvm = CreateFRA(context);
                        break;

                    case "Basis swap":
                    case "Basis Swap":
                    case "BASIS":
                    case "InterestRate:IRSwap:Basis":
                        dvm = CreateBasisSwap(context);
                        break;

                    case "InterestRate:CrossCurrency:FixedFloat":
                    case "InterestRate:CrossCurrency:FixedFixed":
                    case "InterestRate:CrossCurrency:Basis":
                        dvm = CreateCrossCurrencySwap(context);
                        break;

                    case "InterestRate:Loan:Fixed":
                    case "InterestRate:Deposit:Fixed":
                        dvm = CreateLoanFixed(context);
                        break;

                    case "InterestRate:Loan:Float":
                    case "InterestRate:Deposit:Float":
                        dvm = CreateLoanFloat(context);
                        break;

                    case "ZCIS":
                    case "InterestRate:IRSwap:Inflation":
                    case "Inflation ZC":
                        dvm = CreateZCInflationSwap(context);
                        break;

                    case "InterestRate:Option:Swaption":
                    case "InterestRate:Swaption":
                    case "Swaption":
                        // Plain swaption labels pass null for the settlement, while the suffixed
                        // labels below pass a specific eSettlement value; Cash and ParYield both
                        // map to ParYield.
                        dvm = CreateSwaption(null, context);
                        break;

                    case "InterestRate:Option:Swaption:ParYield":
                    case "InterestRate:Option:Swaption:Cash":
                        dvm = CreateSwaption(eSettlement.ParYield, context);
                        break;

                    case "InterestRate:Option:Swaption:CollateralizedCashPrice":
                        dvm = CreateSwaption(eSettlement.Collateralized, context);
                        break;

                    case "InterestRate:Option:Swaption:Physical":
                        dvm = CreateSwaption(eSettlement.Physical, context);
                        break;

                    case "InterestRate:Option:Swaption:Cleared":
                        dvm = CreateSwaption(eSettlement.Cleared, context);
                        break;

                    case "InterestRate:ForwardSwaption":
                    case "InterestRate:ForwardStraddle":
                    case "InterestRate:Option:ForwardSwaption":
                    case "InterestRate:Option:ForwardStraddle":
                    case "ForwardSwaption":
                    case "ForwardStraddle":
                        dvm = CreateForwardSwaption(null, context);
                        break;

                    case "Credit:Swaption:Index":
                        // True selects the index variant and false selects the single-name variant
                        // of the credit default swaption.
                        dvm = CreateDefaultSwaption(true, context);
                        break;

                    case "Credit:Swaption:SingleName":
                        dvm = CreateDefaultSwaption(false, context);
                        break;

                    case "CapFloor":
                    case "InterestRate:CapFloor":
                        dvm = CreateCapFloor(context);
                        break;

                    case "Credit:SingleName:CDS":
                    case "Credit:CDS:SingleName":
                        dvm = CreateCDS(context);
                        break;

                    case "Credit:Index:CDS":
                    case "Credit:CDS:Index":
                        dvm = CreateCDSIndex(context);
                        break;

                    case "Credit:RecoverySwap:SingleName":
                    case "Credit:SingleName:RecoverySwap":
                        dvm = CreateRecoverySwap(context);
                        break;

                    case "Credit:IndexTranche":
                    case "Credit:SingleTranche":
                        dvm = CreateSingleTranche(context);
                        break;

                    case "Credit:TotalReturnSwap":
                    case "Bond:TotalReturnSwap":
                        dvm = CreateBondTRS(context);
                        break;

                    case "Credit:DefaultBasket":
                        dvm = CreateDefaultBasket(context);
                        break;

                    case "Repo:Classic":
                    case "Repo":
                        // Classic and plain Repo labels build a classic repo, while both
                        // SellBuyBack and BuySellBack map to eRepoType.SellBuyBack.
                        dvm = CreateRepo(eRepoType.Classic, context);
                        break;

                    case "Repo:SellBuyBack":
                    case "Repo:BuySellBack":
                        dvm = CreateRepo(eRepoType.SellBuyBack, context);
                        break;

                    case "Commodity:Future":
                    case "Equity:Future":
                    case "InterestRate:Future":
                    case "ForeignExchange:Future":
                    case "Equity:VolatilityFuture":
                    case "Equity:DividendFuture":
                    case "CryptoCurrency:Future":
                        dvm = CreateFuture(context);
                        break;

                    case "Equity:Future:Option":
                    case "Equity:FutureOption":
                    case "Equity:VolatilityFutureOption":
                    case "ForeignExchange:Future:Option":
                    case "ForeignExchange:FutureOption":
                    case "Commodity:Future:Option":
                    case "Commodity:FutureOption":
                    case "InterestRate:Future:Option":
                    case "InterestRate:FutureOption":
                    case "CryptoCurrency:Future:Option":
                    case "CryptoCurrency:FutureOption":
                        dvm = CreateFutureOption(context);
                        break;

                    case "ForeignExchange:LookbackOption":
                    case "ForeignExchange:VanillaOption":
                    case "ForeignExchange:BarrierOption":
                    case "ForeignExchange:TouchOption":
                    case "ForeignExchange:NDO":
                    case "ForeignExchange:VanillaOption:Cash":
                    case "ForeignExchange:BarrierOption:Cash":
                    case "ForeignExchange:TouchOption:Cash":
                    case "ForeignExchange:LookbackOption:Cash":
                    case "Equity:VanillaOption":
                    case "Equity:BarrierOption":
                    case "Equity:TouchOption":
                    case "Equity:LookbackOption":
                    case "Equity:VanillaOption:Cash":
                    case "Equity:BarrierOption:Cash":
                    case "Equity:TouchOption:Cash":
                    case "Equity:LookbackOption:Cash":
                    case "Commodity:VanillaOption":
                    case "Commodity:BarrierOption":
                    case "Commodity:TouchOption":
                    case "Commodity:LookbackOption":
                    case "Commodity:VanillaOption:Cash":
                    case "Commodity:BarrierOption:Cash":
                    case "Commodity:TouchOption:Cash":
                    case "Commodity:LookbackOption:Cash":
                    case "CryptoCurrency:VanillaOption":
                    case "CryptoCurrency:BarrierOption":
                    case "CryptoCurrency:TouchOption":
                    case "CryptoCurrency:LookbackOption":
                    case "CryptoCurrency:VanillaOption:Cash":
                    case "CryptoCurrency:BarrierOption:Cash":
                    case "CryptoCurrency:TouchOption:Cash":
                    case "CryptoCurrency:LookbackOption:Cash":
                        dvm = CreateAssetOption(context);
                        break;

                    case "CryptoCurrency:PerformanceOption":
                    case "Equity:PerformanceOption":
                    case "Commodity:PerformanceOption":
                    case "ForeignExchange:PerformanceOption":
                        dvm = CreateAssetPerformanceOption(context);
                        break;

                    case "InterestRate:Option:SingleLook":
                        dvm = CreateSingleLook(context);
                        break;

                    case "Equity:ListedOption":
                    case "Equity:ListedOption:Cash":
                        dvm = CreateEquityListedOption(context);
                        break;

                    case "Equity:Outright":
                    case "Commodity:Outright":
                    case "Equity:Forward":
                    case "Commodity:Forward":
                    case "Commodity:Outright:Cash":
                    case "Commodity:Forward:Cash":
                    case "Commodity:Spot:Cash":
                    case "Commodity:Spot":
                    case "Equity:Forward:Cash":
                    case "Equity:Outright:Cash":
                    case "Equity:Spot:Cash":
                    case "Equity:Spot":
                    case "CryptoCurrency:Spot:Cash":
                    case "CryptoCurrency:Spot":
                    case "CryptoCurrency:Outright:Cash":
                    case "CryptoCurrency:Forward:Cash":
                    case "CryptoCurrency:Forward":
                    case "CryptoCurrency:Outright":
                        dvm = CreateAssetOutright(context);
                        break;

                    case "Bond":
                    case "Credit:Bond":
                    case "InterestRate:Bond":
                        dvm = CreateBond(context);
                        break;

                    case "Bond:Option":
                    case "Credit:Bond:Option":
                    case "InterestRate:Bond:Option":
                        dvm = CreateBondOption(context);
                        break;
                    case "InterestRate:BondLock":
                        dvm = CreateBondLock(context);
                        break;

                    case "InterestRate:AssetSwap":
                    case "InterestRate:AssetSwap:ParPar":
                        // An asset swap without a suffix is built as ParPar, the same as the
                        // explicit ParPar label.
                        dvm = CreateAssetSwap(context, eAssetSwapType.ParPar);
                        break;
                    case "InterestRate:AssetSwap:Proceeds":
                        dvm = CreateAssetSwap(context, eAssetSwapType.Proceeds);
                        break;

                    case "Commodity:Swap":
                    case "Commodity:Swap:Physical":
                    case "Commodity:Swap:Cash":
                        dvm = CreateCommoditySwap(context);
                        break;
                    case "Commodity:Swaption":
                    case "Commodity:Swaption:Cash":
                    case "Commodity:Swaption:Physical":
                        dvm = CreateCommoditySwaption(context);
                        break;

                    case "Equity:ForwardVolatilityAgreement":
                    case "Equity:ForwardVolatilityAgreement:Cash":
                    case "Equity:FVA:Cash":
                    case "Equity:FVA":
                    case "CryptoCurrency:FVA":
                    case "CryptoCurrency:FVA:Cash":
                    case "CryptoCurrency:ForwardVolatilityAgreement":
                    case "CryptoCurrency:ForwardVolatilityAgreement:Cash":
                    case "ForeignExchange:ForwardVolatilityAgreement":
                    case "ForeignExchange:ForwardVolatilityAgreement:Cash":
                    case "ForeignExchange:FVA":
                    case "ForeignExchange:FVA:Cash":
                    case "Commodity:FVA:Cash":
                    case "Commodity:FVA":
                    case "Commodity:ForwardVolatilityAgreement":
                    case "Commodity:ForwardVolatilityAgreement:Cash":
                        dvm = CreateAssetFVA(context);
                        break;

                    // FX spot, forward, outright and NDF labels use the same outright builder as
                    // the equity, commodity and crypto outrights above.
                    case "ForeignExchange:Spot":
                    case "ForeignExchange:Spot:Cash":
                        dvm = CreateAssetOutright(context);
                        break;

                    case "ForeignExchange:Forward":
                    case "ForeignExchange:Forward:Cash":
                    case "ForeignExchange:Outright":
                    case "ForeignExchange:Outright:Cash":
                    case "ForeignExchange:NDF":
                        dvm = CreateAssetOutright(context);
                        break;

                    case "ForeignExchange:FlexibleForward":
                    case "ForeignExchange:FlexibleForward:Cash":
                    case "ForeignExchange:WindowForward":
                    case "ForeignExchange:WindowForward:Cash":
                        dvm = CreateFXWindowForward(context);
                        break;
                    case "ForeignExchange:WorstOfOption":
                    case "Equity:WorstOfOption":
                    case "ForeignExchange:BestOfOption":
                    case "Equity:BestOfOption":
                        dvm = CreateAssetBestOf(context);
                        break;

                    case "ForeignExchange:CorrelationSwap":
                        dvm = CreateFxCorrelation(context);
                        break;

                    case "ForeignExchange:GammaSwap":
                    case "Equity:GammaSwap":
                    case "Commodity:GammaSwap":
                    case "CryptoCurrency:GammaSwap":
                    case "ForeignExchange:VarianceSwap":
                    case "Equity:VarianceSwap":
                    case "ForeignExchange:VolatilitySwap":
                    case "Equity:VolatilitySwap":
                    case "Commodity:VolatilitySwap":
                    case "CryptoCurrency:VolatilitySwap":
                    case "Commodity:VarianceSwap":
                    case "CryptoCurrency:VarianceSwap":
                        dvm = CreateAssetVariance(context);
                        break;

                    case "Equity:Swap":
                    case "Equity:TRS":
                    case "Equity:TotalReturnSwap":
                        // TRS and TotalReturnSwap labels pass true and PriceReturnSwap passes
                        // false to the same equity swap builder.
                        dvm = CreateEquitySwap(context, true);
                        break;
                    case "Equity:PriceReturnSwap":
                        dvm = CreateEquitySwap(context, false);
                        break;
                }
                if (dvm is not null)
                {
                    // Defaults are applied before any field from the record is copied, so every
                    // value set below overrides the defaults rather than being overwritten by
                    // them.
                    dvm.ApplyDefaults();
                    dvm.DealIdSet.Value = dealIdSet;
                    // The builders are given no direction, so a sell is produced by running the
                    // reverse command after defaults and before the fee flow is added; the fee
                    // flow is therefore not yet on the deal when the reversal runs.
                    if (BuySell.Capitalize() == "Sell")
                        dvm.ReverseCommand.ExecuteSync();

                    // A fee is added only when Fee is non-zero and FeeCurrency has a value; a
                    // non-zero fee with no currency is skipped without any error entry.
                    if (Fee != 0)
                    {
                        if (FeeCurrency.Value is { } cur)
                        {
                            // The fee becomes an extra Cash-type flow paid in the fee currency,
                            // with notional Fee, end date FeeDate and the currency's calendar. Its
                            // own defaults are applied only after these four values are set.
                            var feeFlow = dvm.AddNewCashFlow();
                            feeFlow.Type.SetValue(eType.Cash);
                            feeFlow.Pay_CCY.SetValue(cur.Name);
                            feeFlow.Notional.SetValue(Fee);
                            feeFlow.Flow_End_Date.SetValue(FeeDate);
                            feeFlow.Calendar.SetValue(cur.Calendar);
                            feeFlow.ApplyDefaults();
                        }
                    }

                    // The deal ID is copied even when it is zero, while the optional text fields
                    // below are copied only when they are non-empty.
                    dvm.ID.Value = DealId;
                    if (!String.IsNullOrEmpty(AlternateId))
                        dvm.AlternateId.Value = AlternateId;
                    if (!String.IsNullOrEmpty(UTI))
                        dvm.UTI.Value = UTI;
                    if (!String.IsNullOrEmpty(Party))
                    {
                        // The party name or LEI is resolved through StaticData. A failed lookup is
                        // logged and marks the result not OK only when validateParties is true,
                        // and the possibly null result is set on the deal either way.
                        var cp = StaticData.TryGetCounterparty(Party);
                        if (cp is null && validateParties)
                        {
                            // The log message names the deal by DealId when it is non-zero and
                            // otherwise by AlternateId.
                            MELVIFENTrace.Write("Invalid Party or LEI for deal " + (DealId != 0 ? DealId.ToString() : AlternateId) + ": " + Party, eLogLevel.Error);
                            isOK = false;
                        }
                        dvm.Party.SetValue(cp);
                    }
                    if (!String.IsNullOrEmpty(Book))
                        dvm.Book.SetValue(Book);
                    if (!String.IsNullOrEmpty(Category1))
                        dvm.Category1.SetValue(Category1);
                    if (!String.IsNullOrEmpty(Category2))
                        dvm.Category2.SetValue(Category2);
                    if (!String.IsNullOrEmpty(Category3))
                        dvm.Category3.SetValue(Category3);
                    if (!String.IsNullOrEmpty(Category4))
                        dvm.Category4.SetValue(Category4);
                    if (!String.IsNullOrEmpty(Counterparty))
                    {
                        // The counterparty is looked up and handled by the same rule as Party
                        // above.
                        var cp = StaticData.TryGetCounterparty(Counterparty);
                        if (cp is null && validateParties)
                        {
                            MELVIFENTrace.Write("Invalid Counterparty or LEI for deal " + (DealId != 0 ? DealId.ToString() : AlternateId) + ": " + Counterparty, eLogLevel.Error);
                            isOK = false;
                        }
                        dvm.Counterparty.SetValue(cp);
                    }
                    if (!String.IsNullOrEmpty(TradingVenue))
                    {
                        // The trading venue is looked up and handled by the same rule, using the
                        // venue lookup instead of the counterparty lookup.
                        var tv = StaticData.TryGetTradingVenue(TradingVenue);
                        if (tv is null && validateParties)
                        {
                            MELVIFENTrace.Write("Invalid Trading Venue for deal " + (DealId != 0 ? DealId.ToString() : AlternateId) + ": " + TradingVenue, eLogLevel.Error);
                            isOK = false;
                        }
                        dvm.TradingVenue.SetValue(tv);
                    }
                    // Agreement falls back to ISDA whenever the text does not parse to an
                    // eAgreement value, so a blank or unrecognised agreement never fails the
                    // conversion.
                    dvm.Agreement.SetValue(Enum<eAgreement>.TryParse(Agreement) ?? eAgreement.ISDA);
                    if (!String.IsNullOrEmpty(CSA))
                        dvm.CSA.SetValue(CSA);
                    // The discount curve is refreshed after counterparty and CSA have been set,
                    // and before the dates and envelope are filled in.
                    dvm.DiscountCurve.Refresh(true);
                    // The trade date is taken from the record first, then from the caller's
                    // defaultTradeDate, then from today. For example, with TradeDate null and
                    // defaultTradeDate null, the deal is dated today.
                    dvm.TradeDate.Value = TradeDate ?? defaultTradeDate ?? DateTime.Today;
                    // The commit date is always today, whatever trade date was chosen.
                    dvm.Commit_Date.Value = DateTime.Today;
                    dvm.Description = Comment_ ?? String.Empty;
                    // The envelope is updated once every field has been assigned, so that it
                    // reflects the fully populated deal before the final checks run.
                    dvm.UpdateEnvelope();

                    // A builder can return a deal whose product class is still Undefined; such a
                    // deal is dropped here, and the method returns null.
                    if (dvm.Product.Value == eProductClass.Undefined)
                    {
                        dvm = null;
                        isOK = false;
                    }
                    // This method never clears _errorMessages, so any entry present at this point,
                    // whether added now or earlier, makes the method return null. The check runs
                    // only after the deal has been fully populated.
                    if (_errorMessages.Count > 0)
                    {
                        // Each entry becomes one line in Error. The Unknown entry shows only its
                        // message, while other keys are used as GenericDeal property names and
                        // show their current value. For example, key Book holding B1 with message
                        // unknown gives "Book (B1) unknown".
                        Error = String.Join(Environment.NewLine, _errorMessages.Select(e => e.Key == "Unknown" ? e.Value : $"{e.Key} ({PropertyAccessor<GenericDeal>.GetPropertyAccessor(e.Key).GetObject(this)}) {e.Value}"));
                        return null;
                    }
                }
                else
                {
                    // This is the path for a taxonomy that no case matched, or a builder that
                    // returned null; dvm stays null and is returned as null.
                    isOK = false;
                }
            }

            catch (Exception ex)
            {
                // The exception is logged in full before only its message is kept.
                MELVIFENTrace.Write(ex);
                // The exception message is stored under "Unknown" and in Error, and any partly
                // built deal is discarded so that null is returned.
                _errorMessages["Unknown"] = ex.GetMessage();
                Error = ex.GetMessage();
                dvm = null;
            }
            // A deal is returned even when a party, counterparty or venue lookup failed
            // validation. In that case the link is left null on the deal, and the failure appears
            // only in the log.
            return dvm;
        }
    }
}
