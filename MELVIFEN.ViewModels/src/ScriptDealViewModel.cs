/*
 * Turns an existing deal view model into a scripted deal. It does this by writing each leg as
 * named script parameters (Params), one-argument functions (Functions) and rows of a calculation
 * table (Table). The constructor first copies the header fields. It then walks the legs in order.
 * Each non-cash-flow leg gets a numeric suffix, and the code emits schedule, notional, underlying,
 * payoff and exposure expressions according to the leg's family. Each leg's per-period exposure is
 * saved in amounts, beside its suffix in suffixes. The callable, autocallable and Phoenix sections
 * that follow reuse those strings and names such as Schedule, PayOffs and Coverages, so they must
 * run after the leg loop. Those sections replace Columns and fill Table row by row with backward
 * or cumulative recursions. Cash-flow legs and dvm's own cash flows are copied in as cash flows.
 */
using System.Collections.Frozen;
using System.Data;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels {
    public partial class ScriptDealViewModel : DealViewModel {
        /// <summary>
        /// Builds the script from dvm in one pass. Header fields are copied as plain values. Every
        /// later expression is built as text that names script variables, and those variable names
        /// share a per-leg suffix.
        /// </summary>
        public ScriptDealViewModel(DealViewModel dvm) : this(eDealType.Script, dvm.Parent_, dvm.EnableCalculations) {
            Main_CCY.Value = dvm.Main_CCY.Value;
            DiscountCurve.Value = dvm.DiscountCurve.Value;
            Product.Value = dvm.Product.Value;
            CFI.Value = dvm.CFI.Value;
            Counterparty.Value = dvm.Counterparty.Value;
            TradingVenue.Value = dvm.TradingVenue.Value;
            Party.Value = dvm.Party.Value;
            Agreement.Value = dvm.Agreement.Value;
            CSA.Value = dvm.CSA.Value;
            // suffixes and amounts are indexed by leg position, not by suffix. Slots for
            // IRCashflow legs are never written, so they stay null.
            var legs = dvm.Legs;
            var suffixes = new string[legs.Count];
            var amounts = new string[legs.Count];
            var commonLegProperties = FrozenSet<string>.Empty;
            if (dvm is DealMultiLegViewModel multiLeg) commonLegProperties = multiLeg.GetCommonLegProperties().Union(["Amort_Type", "Amort_Start", "Amort_End", "Amort_Period", "Amort_Amount", "Amort_End_Notional", "Amort_Rate"]).ToFrozenSet();
            else if (dvm is CDSViewModelBase credit)
                commonLegProperties = credit.HiddenPropertiesToCopy.Select(x => x.Replace("Credit_", string.Empty).RemoveDigits()).Concat(["Leverage", "CreditRef", "Recovery"]).ToFrozenSet();
            // Leg properties listed here are never turned into per-leg script variables by the
            // reflection loop below.
            var excludeLegProperties = new HashSet<string>([
                "Formula", "FormulaTarget", "FlowResCcy", "Comment", "Pay_Rec", "Buy_Sell", "Flow_Start_Date", "Flow_End_Date", "Family", "SubType", "Type", "StrikeRef", "ForwardType", "StrikeType", "Fixing_Ref"
            ]);
            // Holds the names that each non-cash-flow leg passes to Process, in the order
            // reflection returns them.
            var variableLegProperties = new List<string>();
            foreach (var prop in typeof(LegViewModel).GetInstanceProperties()) {
                if (excludeLegProperties.Contains(prop.Name)) continue;
                // Only properties whose type implements an interface named IBindableObject are
                // kept, so plain CLR properties of LegViewModel are skipped.
                if (prop.PropertyType.GetInterface("IBindableObject") == null) continue;
                variableLegProperties.Add(prop.Name);
            }
            // Default table layout for plain legs. The callable, autocallable and Phoenix sections
            // overwrite it with their own column lists.
            Columns.Value = string.Join(",", "Exposure", "PV");
            for (var i = 0; i < legs.Count; i++) {
                var lvm = legs[i];
                // Cash-flow legs get no suffix, no script variables and no table row. They are
                // only copied as cash flows of this model.
                if (lvm.SubType_ == eSubType.IRCashflow) AddCashFlow(lvm.Copy(this));
                else {
                    // Suffix is the 1-based leg position, so legs at positions 0 and 2 become "1"
                    // and "3" even if a cash-flow leg sits between them.
                    var suffix = (i + 1).ToString();
                    // A lone scripted leg drops its suffix: with legs [swap, IRCashflow] the
                    // swap's variables are plain Notional, Schedule and so on. Autocallables
                    // always keep numeric suffixes.
                    if (legs.Count(x => x.SubType_ != eSubType.IRCashflow) == 1 && dvm is not AutoCallableViewModel) suffix = string.Empty;
                    suffixes[i] = suffix;
                    SetLeg(lvm, suffix);
                    // Maps a base name to the suffixed variable name, e.g. with suffix "2"
                    // "Start_Date" becomes "Start_Date2". All lookups below go through it so they
                    // match the names Process creates.
                    var variableNames = new ImmutableCache<string, string>(x => x + suffix);
                    var expiryDate = variableNames["Expiry_Date"];
                    var startDate = variableNames["Start_Date"];
                    var endDate = variableNames["End_Date"];
                    var period = variableNames["Period"];
                    var basis = variableNames["Basis"];
                    var calendar = variableNames["Calendar"];
                    var rollConvention = variableNames["Roll_Convention"];
                    var stub = variableNames["Stub"];
                    var scheduleType = variableNames["Schedule_Type"];
                    var paymentGap = variableNames["Payment_Gap"];
                    var includeFirstFixing = variableNames["Include_First_Fixing"];
                    var notional = variableNames["Notional"];
                    var leverage = variableNames["Leverage"];
                    var payCcy = variableNames["Pay_CCY"];
                    var strike = variableNames["Strike"];
                    var margin = variableNames["Margin"];
                    var barrier = variableNames["Barrier"];
                    var und = variableNames["Underlying"];
                    // The per-period payoff vector for this leg is named PayOffs plus suffix. The
                    // exposure strings and the autocallable and Phoenix coupon functions look it
                    // up by that name.
                    var cashFlow = "PayOffs" + suffix;
                    var rec = lvm.Pay_Rec.Value;
                    // A leg whose Pay_Rec is Sell uses the Pay keyword, and any other value uses
                    // Receive. The keyword text prefixes every exposure of the leg.
                    var sign = (rec == eBuySell.Sell ? eKeyword.Pay : eKeyword.Receive).ToString();
                    // With the pay currency field disabled on an asset underlying, the pay
                    // currency becomes the underlying's DOM member in the script, not the leg's
                    // Pay_CCY variable.
                    if (!lvm.Pay_CCY.IsEnabled && lvm.Underlying.Und is AssetUnderlyingBase) payCcy = und + ".DOM";
                    // Each reflected property is registered for this leg before any expression
                    // below refers to its suffixed name.
                    foreach (var prop in variableLegProperties) Process(prop);
                    #region Payoff properties
                    // Scheduled legs: build a schedule, per-period vectors over its Length, then a
                    // per-period exposure string.
                    if (lvm.Family_.IsLeg()) {
                        #region Schedule
                        var schedule = "Schedule" + suffix;
                        // When Include_First_Fixing is disabled the schedule is built with a
                        // literal true in that argument instead of the leg variable.
                        if (lvm.Include_First_Fixing.IsEnabled) Params.Rows.Add(schedule, $"{eKeyword.Schedule}({startDate}, {endDate}, {period}, {basis}, {calendar}, {rollConvention}, {stub}, {scheduleType}, {paymentGap}, {includeFirstFixing})");
                        else Params.Rows.Add(schedule, $"{eKeyword.Schedule}({startDate}, {endDate}, {period}, {basis}, {calendar}, {rollConvention}, {stub}, {scheduleType}, {paymentGap}, true)");
                        var amortizedNotionals = "AmortizedNotionals" + suffix;
                        // Amortization is applied only when the field is enabled and not NONE; the
                        // extra parameter depends on the scheme: an amount for Constant and PrincipalPlusInterest, a
                        // final notional for Linear, a rate for the rest.
                        if (lvm.Amort_Type.IsEnabled && lvm.Amort_Type.Value != eAmortization.None) {
                            var amortType = variableNames["Amort_Type"];
                            var amortStart = variableNames["Amort_Start"];
                            var amortEnd = variableNames["Amort_End"];
                            var amortPeriod = variableNames["Amort_Period"];
                            var amortParam = lvm.Amort_Type.Value switch {
                                eAmortization.Constant or eAmortization.PrincipalPlusInterest => variableNames["Amort_Amount"],
                                eAmortization.Linear => variableNames["Amort_End_Notional"],
                                _ => variableNames["Amort_Rate"],
                            };
                            // Amortized notionals start from notional times leverage and use the
                            // schedule built above, so the Schedule row has to be added first.
                            Params.Rows.Add(amortizedNotionals, $"{eKeyword.Amort}({schedule}, {amortType}, {amortStart}, {amortEnd}, {amortPeriod}, {notional} * {leverage}, {amortParam})");
                        }
                        // Every per-period vector below runs over the schedule's Length. A "[]"
                        // inside an element expression stands for the current element of that
                        // vector.
                        var length = schedule + ".Length";
                        var startDates = "StartDates" + suffix;
                        var endDates = "EndDates" + suffix;
                        var coverages = "Coverages" + suffix;
                        var payDates = "PayDates" + suffix;
                        var fixingDates = "FixingDates" + suffix;
                        var notionals = "Notionals" + suffix;
                        var survivals = "Survivals" + suffix;
                        var restoredAmounts = "RecoveryAmounts" + suffix;
                        // Each DateList call gets a short index stem, an element expression over
                        // the schedule and the schedule length.
                        Params.Rows.Add(startDates, DateList("sd", $"{schedule}[].Start", length));
                        Params.Rows.Add(endDates, DateList("ed", $"{schedule}[].End", length));
                        Params.Rows.Add(coverages, DateList("cd", $"{schedule}[].Coverage", length));
                        Params.Rows.Add(payDates, DateList("pd", $"{schedule}[].Pay", length));
                        // VARIANCE legs get no fixing dates and no Unds vector. Their payoff is
                        // built from the strike alone, further down.
                        if (lvm.SubType_ != eSubType.VARIANCE) {
                            var fixingType = variableNames["Fixing_Type"];
                            var fixingGap = variableNames["Fixing_Gap"];
                            var fixingCalendar = variableNames["Fixing_Calendar"];
                            // Fixing dates are taken from period starts when Fixing_Type is 'ADV'
                            // and from period ends otherwise, then moved by Fixing_Gap on
                            // Fixing_Calendar.
                            Params.Rows.Add(fixingDates, DateList("fd", $"{eKeyword.AddPeriod}(if({fixingType}=='ADV', {startDates}[], {endDates}[]), {fixingGap}, {fixingCalendar})", length));
                        }
                        // From here notional is an element expression. It is either the amortized
                        // notional of the current period or the flat notional times leverage.
                        if (lvm.Amort_Type.IsEnabled && lvm.Amort_Type.Value != eAmortization.None) notional = amortizedNotionals + "[]";
                        else notional = $"{notional} * {leverage}";
                        // FX-reset notionals apply only with a notional exchange, a notional
                        // currency that differs from the pay currency's name, and a leg that is
                        // not a cap or floor.
                        if (lvm.Notional_Exchange.Value is not (null or eNotionalExchange.None) && lvm.Notional_CCY_ != lvm.Pay_CCY_?.Name && !lvm.IsCapFloor()) {
                            var fxFixingGap = variableNames["Notional_Fixing_Gap"];
                            var fxFixingCalendar = variableNames["Notional_Fixing_Calendar"];
                            var fxFixingDates = "FxFixingDates" + suffix;
                            var fxFixings = "FxFixings" + suffix;
                            // FX fixing dates are the period start dates moved by the notional
                            // fixing gap on its calendar.
                            Params.Rows.Add(fxFixingDates, DateList("ffd", $"{eKeyword.AddPeriod}({startDates}[], {fxFixingGap}, {fxFixingCalendar})", length));
                            // The pair string is the two currency names joined, e.g. 'EURUSD' for
                            // a EUR notional paid in USD. Its fixing at each FX date scales that
                            // period's notional.
                            Params.Rows.Add(fxFixings, DateList("ff", $"{eKeyword.Asset}('{lvm.Notional_CCY_}{lvm.Pay_CCY_}', {fxFixingDates}[])", length));
                            notional = $"{notional} * {fxFixings}[]";
                        }
                        // The Notionals vector uses whichever notional expression survived the
                        // amortization and FX steps above.
                        Params.Rows.Add(notionals, DateList("n", notional, length));
                        // CDS legs weight cash flows by survival to each period end. Survivals,
                        // Survival0 and RecoveryAmounts are consumed by the CDS exposure branch
                        // below.
                        if (lvm.Family.Value == eFamily.CDS) {
                            var creditRef = variableNames["CreditRef"];
                            var recovery = variableNames["Recovery"];
                            // CreditRef is defined here from the leg's reference entity and
                            // seniority. The survival and recovery expressions then use its
                            // suffixed name.
                            Process("CreditRef", $"{eKeyword.CreditReference}('{lvm.CreditContingentParams.ReferenceEntity}', '{lvm.CreditContingentParams.EntitySeniority}')");
                            Params.Rows.Add(survivals, DateList("sp", $"{eKeyword.Survival}({creditRef}, {endDates}[])", length));
                            if (lvm.Notional_Exchange.Value is not (null or eNotionalExchange.None)) {
                                // Survival0 is survival to the leg start date. The first period's
                                // default probability needs it because that period has no earlier
                                // survival element.
                                Params.Rows.Add("Survival0" + suffix, $"{eKeyword.Survival}({creditRef}, {startDate})");
                                Process("Recovery", $"{eKeyword.Recovery}({creditRef}, {payCcy}, '{lvm.CreditContingentParams.EntityRestructuring}')");
                                // Recovery for period ra is recovery times the period notional
                                // times the survival drop over the period. For ra = 0 that is
                                // Survival0 minus Survivals[0]; for ra = 2 it is Survivals[1]
                                // minus Survivals[2].
                                Params.Rows.Add(restoredAmounts, $"{eKeyword.Vector}('ra{suffix}', 0, {length}, {recovery} * Notionals{suffix}[ra{suffix}] * if(ra{suffix} == 0, Survival0{suffix} - Survivals{suffix}[ra{suffix}], Survivals{suffix}[ra{suffix}-1] - Survivals{suffix}[ra{suffix}]))");
                            }
                        }
                        // The underlying vector gets, per period, the fixing, start, end and pay
                        // date elements. The payoff strings index it as Unds plus suffix.
                        if (lvm.SubType_ != eSubType.VARIANCE) Params.Rows.Add("Unds" + suffix, DateList("ud", Underlyings(lvm.SubType_, fixingDates + "[]", startDates + "[]", endDates + "[]", payDates + "[]"), length));
                        if (lvm.SubType_ == eSubType.VARIANCE) {
                            // Realized Yang-Zhang volatility swaps pay strike times one plus the
                            // asset volatility up to each period end. Other VARIANCE legs pay the
                            // strike expression directly.
                            if (lvm.Type_ == eType.VOLATILITY_SWAP_REALIZED_YANG_ZHANG) Params.Rows.Add(cashFlow, DateList("po", $"{strike} * (1 + {eKeyword.AssetVol}({und}, {startDate}, {endDates}[], {variableNames["Fixing_Gap"]}, {variableNames["Interpolated_Fixing"]}))", length));
                            else Params.Rows.Add(cashFlow, DateList("po", strike, length));
                        }
                        else {
                            // The element index is written as po followed by the suffix, the same
                            // stem passed to DateList below for the payoff vector.
                            var undString = $"Unds{suffix}[po{suffix}]";
                            Params.Rows.Add(cashFlow, DateList("po", lvm.GetPayOff().GetPayOffString(undString, strike, margin, barrier), length));
                        }
                        // Caps and floors settle in the leg's notional currency variable. All
                        // other legs settle in payCcy.
                        var settlementCcy = lvm.IsCapFloor() ? variableNames["Notional_CCY"] : payCcy;
                        string exposure;
                        if (lvm.Family.Value != eFamily.CDS) {
                            // With exchange on both ends, each period receives notional times (1 +
                            // coverage * payoff) at its pay date. It pays out the notional at the
                            // previous pay date, or at the leg start for i = 0.
                            if (lvm.Notional_Exchange.Value == eNotionalExchange.Both) exposure = $"{sign}({notionals}[] * (1 + {coverages}[] * {cashFlow}[]), {payDates}[], {settlementCcy}) - {sign}({notionals}[], if(i{suffix} == 0, {startDate}, {payDates}[i{suffix}-1]), {settlementCcy})";
                            else if (lvm.Notional_Exchange.Value == eNotionalExchange.Final) exposure = $"{sign}({notionals}[] * (1 + {coverages}[] * {cashFlow}[]), {payDates}[], {settlementCcy}) - if(i{suffix} == 0, 0, {sign}({notionals}[], {payDates}[i{suffix}-1], {settlementCcy}))";
                            else exposure = $"{sign}({notionals}[] * {coverages}[] * {cashFlow}[], {payDates}[], {settlementCcy})";
                        }
                        else {
                            // Recovery amounts are paid on the leg end date when InFineRecovery is
                            // set, and on each period's pay date otherwise.
                            var dt = (bool)lvm.CreditContingentParams.InFineRecovery ? endDate : payDates + "[]";
                            // Same notional-exchange cases as above, but each flow is weighted by
                            // survival to its date. The recovery-amount flow is added at dt.
                            if (lvm.Notional_Exchange.Value == eNotionalExchange.Both) exposure = $"{sign}({notionals}[] * (1 + {coverages}[] * {cashFlow}[]) * {survivals}[], {payDates}[], {settlementCcy}) + {sign}({restoredAmounts}[], {dt}, {settlementCcy}) - {sign}({notionals}[] * if(i{suffix} == 0, Survival0{suffix}, {survivals}[i{suffix}-1]), if(i{suffix} == 0, {startDate}, {payDates}[i{suffix}-1]), {settlementCcy})";
                            else if (lvm.Notional_Exchange.Value == eNotionalExchange.Final) exposure = $"{sign}({notionals}[] * (1 + {coverages}[] * {cashFlow}[]) * {survivals}[], {payDates}[], {settlementCcy}) + {sign}({restoredAmounts}[], {dt}, {settlementCcy}) - if(i{suffix} == 0, 0, {sign}({notionals}[] * {survivals}[i{suffix}-1], {payDates}[i{suffix}-1], {settlementCcy}))";
                            else exposure = $"{sign}({notionals}[] * {coverages}[] * {cashFlow}[] * {survivals}[], {payDates}[], {settlementCcy})";
                        }
                        // Binds every placeholder to this leg's period index, e.g. "Notionals2[]"
                        // becomes "Notionals2[i2]". The string is then valid inside a Sum or
                        // Vector over 'i2'.
                        exposure = exposure.Replace("[]", $"[i{suffix}]");
                        // The indexed exposure is kept for the exercise sections, which sum it
                        // over schedule index ranges between roll dates.
                        amounts[i] = exposure;
                        // For right-to-enter callables and for autocallables the leg gets no row
                        // of its own. Its value reaches the table only through the Leg columns or
                        // functions built from amounts.
                        if (dvm is not CallableViewModel { Exercise.IsRightToEnter: true } && dvm is not AutoCallableViewModel) {
                            var row = Table.NewRow();
                            // Exposure is the vector of per-period exposures over the schedule,
                            // and PV sums that row's vector.
                            row["Exposure"] = $"{eKeyword.Vector}('i{suffix}', 0, {length}, {exposure})";
                            row["PV"] = $"{eKeyword.Sum}(Exposure(row))";
                            Table.Rows.Add(row);
                        }
                        #endregion

                    }
                    else if (lvm.Family_ == eFamily.Swaption) {
                        #region Equity derivative
                        // The cast throws InvalidCastException unless the swaption's underlying is
                        // a RateUnderlying.
                        var rateUnd = (RateUnderlying)lvm.Underlying.Und;
                        // The fixed schedule uses the leg's period and basis, and the float
                        // schedule uses the underlying's FloatFrequency and FloatBasis. Both use
                        // the same dates, calendar and roll rules.
                        var fixedSchedule = "FixedSchedule" + suffix;
                        var floatSchedule = "FloatSchedule" + suffix;
                        Params.Rows.Add(fixedSchedule, $"{eKeyword.Schedule}({startDate}, {endDate}, {period}, {basis}, {calendar}, {rollConvention}, {stub}, {scheduleType}, {paymentGap}, true)");
                        Params.Rows.Add(floatSchedule, $"{eKeyword.Schedule}({startDate}, {endDate}, {und}.FloatFrequency, {und}.FloatBasis, {calendar}, {rollConvention}, {stub}, {scheduleType}, {paymentGap}, true)");
                        var fixedAmortizedNotionals = "FixedAmortizedNotionals" + suffix;
                        var floatAmortizedNotionals = "FloatAmortizedNotionals" + suffix;
                        if (lvm.Amort_Type.IsEnabled && lvm.Amort_Type.Value != eAmortization.None) {
                            var amortType = variableNames["Amort_Type"];
                            var amortStart = variableNames["Amort_Start"];
                            var amortEnd = variableNames["Amort_End"];
                            var amortPeriod = variableNames["Amort_Period"];
                            var amortParam = lvm.Amort_Type.Value switch {
                                eAmortization.Constant or eAmortization.PrincipalPlusInterest => variableNames["Amort_Amount"],
                                eAmortization.Linear => variableNames["Amort_End_Notional"],
                                _ => variableNames["Amort_Rate"],
                            };
                            // Both notional vectors amortize with the same scheme and parameters,
                            // each on its own schedule.
                            Params.Rows.Add(fixedAmortizedNotionals, $"{eKeyword.Amort}({fixedSchedule}, {amortType}, {amortStart}, {amortEnd}, {amortPeriod}, {notional} * {leverage}, {amortParam})");
                            Params.Rows.Add(floatAmortizedNotionals, $"{eKeyword.Amort}({floatSchedule}, {amortType}, {amortStart}, {amortEnd}, {amortPeriod}, {notional} * {leverage}, {amortParam})");
                        }
                        var fixedLength = fixedSchedule + ".Length";
                        var fixedEndDates = "FixedEndDates" + suffix;
                        var fixedCoverages = "FixedCoverages" + suffix;
                        var fixedPayDates = "FixedPayDates" + suffix;
                        var fixedNotionals = "FixedNotionals" + suffix;
                        var floatLength = floatSchedule + ".Length";
                        var floatStartDates = "FloatStartDates" + suffix;
                        var floatEndDates = "FloatEndDates" + suffix;
                        var floatCoverages = "FloatCoverages" + suffix;
                        var floatPayDates = "FloatPayDates" + suffix;
                        var floatFixingDates = "FloatFixingDates" + suffix;
                        var floatNotionals = "FloatNotionals" + suffix;
                        #region Perf (fixed rate leg)
                        Params.Rows.Add(fixedEndDates, DateList("ed", fixedSchedule + "[].End", fixedLength));
                        Params.Rows.Add(fixedCoverages, DateList("cd", fixedSchedule + "[].Coverage", fixedLength));
                        Params.Rows.Add(fixedPayDates, DateList("pd", fixedSchedule + "[].Pay", fixedLength));
                        #endregion Perf (fixed rate leg)
                        #region Perf (float rate leg)
                        Params.Rows.Add(floatStartDates, DateList("sd", floatSchedule + "[].Start", floatLength));
                        Params.Rows.Add(floatEndDates, DateList("ed", floatSchedule + "[].End", floatLength));
                        Params.Rows.Add(floatCoverages, DateList("cd", floatSchedule + "[].Coverage", floatLength));
                        Params.Rows.Add(floatPayDates, DateList("pd", floatSchedule + "[].Pay", floatLength));
                        var fixingType = variableNames["Fixing_Type"];
                        var fixingGap = variableNames["Fixing_Gap"];
                        var fixingCalendar = variableNames["Fixing_Calendar"];
                        // Float fixing dates follow the same 'ADV' start or end rule as scheduled
                        // legs, but over the float schedule.
                        Params.Rows.Add(floatFixingDates, DateList("fd", $"{eKeyword.AddPeriod}(if({fixingType}=='ADV', {floatStartDates}[], {floatEndDates}[]), {fixingGap}, {fixingCalendar})", floatLength));
                        #endregion Perf (float rate leg)
                        if (lvm.Amort_Type.IsEnabled && lvm.Amort_Type.Value != eAmortization.None) {
                            Params.Rows.Add(fixedNotionals, DateList("n", fixedAmortizedNotionals + "[]", fixedLength));
                            Params.Rows.Add(floatNotionals, DateList("n", floatAmortizedNotionals + "[]", floatLength));
                        }
                        else {
                            Params.Rows.Add(fixedNotionals, DateList("n", notional + " * " + leverage, fixedLength));
                            Params.Rows.Add(floatNotionals, DateList("n", notional + " * " + leverage, floatLength));
                        }
                        // The float-leg underlying vector also receives the expiry date, after the
                        // four per-period date elements.
                        Params.Rows.Add("Unds" + suffix, DateList("ud", Underlyings(lvm.SubType_, floatFixingDates + "[]", floatStartDates + "[]", floatEndDates + "[]", floatPayDates + "[]", expiryDate), floatLength));
                        // Fixed-leg flows are notional times coverage at each fixed pay date,
                        // passed to PV with the deal's discount curve name and the expiry date.
                        var fixedSwapLeg = $"{eKeyword.PV}({fixedNotionals}[] * {fixedCoverages}[], {fixedPayDates}[], {payCcy}, '{dvm.DiscountCurve.Value}', {expiryDate})";
                        var floatSwapLeg = $"{eKeyword.PV}({floatNotionals}[] * {floatCoverages}[] * Unds{suffix}[], {floatPayDates}[], {payCcy}, '{dvm.DiscountCurve.Value}', {expiryDate})";
                        fixedSwapLeg = fixedSwapLeg.Replace("[]", $"[i{suffix}]");
                        floatSwapLeg = floatSwapLeg.Replace("[]", $"[i{suffix}]");
                        // PV01 is the summed fixed-leg term over the fixed schedule. SwapRate is
                        // the float leg's summed PV divided by it.
                        Params.Rows.Add("PV01" + suffix, $"{eKeyword.Sum}({eKeyword.Vector}('i{suffix}', 0, {fixedLength}, {fixedSwapLeg}))");
                        var floatLegPv = $"{eKeyword.Sum}({eKeyword.Vector}('i{suffix}', 0, {floatLength}, {floatSwapLeg}))";
                        Params.Rows.Add("SwapRate" + suffix, $"{floatLegPv} / PV01{suffix}");
                        // The payoff is applied to the forward swap rate. Margin and barrier are
                        // passed only when enabled, and an empty string otherwise.
                        var payFixedLegString = lvm.GetPayOff().GetPayOffString(
                        "SwapRate" + suffix,
                            strike,
                            lvm.Margin.IsEnabled ? margin : string.Empty,
                            lvm.Barrier.IsEnabled ? barrier : string.Empty);
                        var row = Table.NewRow();
                        // Exposure is the payoff on the swap rate scaled by PV01. PV equals the
                        // exposure cell of the same row.
                        row["Exposure"] = payFixedLegString + " * PV01" + suffix;
                        row["PV"] = "Exposure(row)";
                        Table.Rows.Add(row);
                        #endregion Equity derivative
                    }
                    else if (lvm.Family_ is eFamily.Flow or eFamily.INT) {
                        #region Equity
                        // Without an explicit expiry, FRAs take the spot date of the start date
                        // and other single-flow legs the spot date of the end date.
                        if (!lvm.Expiry_Date.IsEnabled) {
                            if (lvm.SubType_ == eSubType.FRA) expiryDate = $"{eKeyword.SpotDate}({und}, {startDate})";
                            else expiryDate = $"{eKeyword.SpotDate}({und}, {endDate})";
                        }
                        string settlementDate;
                        // Settlement is the end date if one is set. Otherwise it is expiry plus
                        // the payment gap when gap and calendar are both enabled, and else the
                        // underlying's spot date from expiry.
                        if (lvm.End_Date.IsEnabled) settlementDate = endDate;
                        else if (lvm.Payment_Gap.IsEnabled && lvm.Calendar.IsEnabled) settlementDate = $"{eKeyword.AddPeriod}({expiryDate}, {paymentGap}, {calendar})";
                        else settlementDate = $"{und}.GetSpotDate({expiryDate})";
                        // Vol and variance swaps, total return swaps, lookbacks and continuously
                        // observed barriers always settle relative to the end date, overriding the
                        // choice above.
                        if (lvm.SubType_.IsVolOrVarianceSwap() || lvm.IsTRS || lvm.Type_.IsLookback() || lvm.Barrier_Observation.Value == eBarrierObservation.Continuous) {
                            if (lvm.Payment_Gap.IsEnabled && lvm.Calendar.IsEnabled) settlementDate = $"{eKeyword.AddPeriod}({endDate}, {paymentGap}, {calendar})";
                            else settlementDate = $"{und}.GetSpotDate({endDate})";
                        }
                        else if (lvm.SubType_ == eSubType.FRA && lvm.Type_ == default) settlementDate = $"{eKeyword.AddPeriod}({startDate}, {paymentGap}, {calendar})";
                        // Variance and gamma swaps quote the strike as a volatility, so it is
                        // squared. Zero-coupon inflation and non-Yang-Zhang VARIANCE legs turn a
                        // rate into compounded growth, (1 + K)^dayCount - 1.
                        if (lvm.SubType_.IsVarianceSwap() || lvm.SubType_.IsGammaSwap()) strike = $"Pow({strike}, 2)";
                        else if (lvm.SubType_ == eSubType.ZC_INFLATION) strike = $"(Pow(1 + {strike}, {eKeyword.DayCount}({startDate}, {endDate}, '{InflationIndex.Get(lvm.Underlying_).ZCRateBasis}')) - 1)";
                        else if (lvm.SubType_ == eSubType.VARIANCE && lvm.Type_ != eType.VOLATILITY_SWAP_YANG_ZHANG) strike = $"(Pow(1 + {strike}, {eKeyword.DayCount}({startDate}, {endDate}, {basis})) - 1)";
                        // A null ForwardStartingParams counts as not forward-starting.
                        if (lvm.ForwardStartingParams?.IsForwardStart.Value ?? false) {
                            var fixingDate = variableNames["StrikeFixingDate"];
                            var strikeFixing = "StrikeFixing";
                            if (lvm.SubType_.IsFVA()) {
                                // FVA: StrikeFixing is the underlying taken with the strike fixing
                                // date as an extra argument. ActualStrike multiplies it by
                                // FVAStrike.
                                Params.Rows.Add(strikeFixing, Underlyings(lvm.SubType_, expiryDate, startDate, endDate, settlementDate, fixingDate));
                                Params.Rows.Add("ActualStrike", $"{strikeFixing} * {eKeyword.FVAStrike}({strike}, {fixingDate}, {expiryDate})");
                                strike = "ActualStrike";
                            }
                            else if (lvm.SubType_.IsBestOf()) {
                                // Best-of and worst-of legs overwrite startDate, endDate and
                                // settlementDate. The overwritten values also reach the barrier,
                                // lookback and FRA expressions further down.
                                startDate = $"{eKeyword.PERFORMANCE}({und}[i], {fixingDate})";
                                endDate = $"{eKeyword.PERFORMANCE}({und}[i], {expiryDate})";
                                settlementDate = $"{eKeyword.AddPeriod}({expiryDate}, {paymentGap}, {calendar})";
                                var perf = $"{eKeyword.AssetReturn}({und}[i], {startDate}, {endDate}, {settlementDate}, {und}[i].Gap, {und}[i].Calendar";
                                // Denomination currency and dividend flags are appended as extra
                                // AssetReturn arguments only when their fields are enabled.
                                if (lvm.Denomination_CCY.IsEnabled) perf += $", {variableNames["Denomination_CCY"]}";
                                if (lvm.EquityParams?.IncludeDividends.IsEnabled ?? false) perf += $", {variableNames["IncludeDividends"]}";
                                perf += ")";
                                Functions.Rows.Add("Return" + suffix, "i", perf);
                                // Returns is the vector of Return over every underlying in the
                                // basket, indexed by ud plus suffix.
                                Params.Rows.Add("Returns" + suffix, $"{eKeyword.Vector}('ud{suffix}', 0, Length({und}), Return{suffix}(ud{suffix}))");
                            }
                            else if (!lvm.SubType_.IsPerformance()) {
                                // A Forward strike reference observes the asset itself at the
                                // fixing date. Otherwise the fixing uses the same Underlyings
                                // expression as the payoff.
                                if (lvm.ForwardStartingParams.StrikeRef.Value == eSpotForward.Forward) Params.Rows.Add(strikeFixing, $"{eKeyword.Asset}({und}, {fixingDate})");
                                else Params.Rows.Add(strikeFixing, Underlyings(lvm.SubType_, expiryDate, startDate, endDate, settlementDate, fixingDate));
                                // Additive strikes add the fixing to strike and margin, and
                                // multiplicative ones multiply. Later payoff strings then refer to
                                // ActualStrike and ActualMargin.
                                Params.Rows.Add("ActualStrike", lvm.ForwardStartingParams.StrikeType.Value == eAdditiveMultiplicative.Additive ? $"{strikeFixing} + {strike}" : $"{strikeFixing} * {strike}");
                                Params.Rows.Add("ActualMargin", lvm.ForwardStartingParams.StrikeType.Value == eAdditiveMultiplicative.Additive ? $"{strikeFixing} + {margin}" : $"{strikeFixing} * {margin}");
                                strike = "ActualStrike";
                                margin = "ActualMargin";
                            }
                        }
                        var unds = "Unds" + suffix;
                        if (lvm.SubType_.IsBestOf()) {
                            // Subtypes whose name contains BESTOF take the maximum return and all
                            // others the minimum. Adding 1 turns the return into a performance
                            // level.
                            var outFunc = lvm.SubType_.ToString().Contains("BESTOF") ? eKeyword.Maximum : eKeyword.Minimum;
                            Params.Rows.Add(unds, $"{outFunc}(Returns{suffix}) + 1");
                        }
                        else if (lvm.SubType_ != eSubType.VARIANCE) Params.Rows.Add(unds, Underlyings(lvm.SubType_, expiryDate, startDate, endDate, settlementDate));
                        string payoff;
                        // Continuously observed barriers take the payoff chosen with the barrier
                        // flag set, multiplied by a Barrier factor over the start-to-end window.
                        // Barrier2 is passed when enabled.
                        if (lvm.Barrier.IsEnabled && lvm.Barrier_Observation.Value == eBarrierObservation.Continuous) {
                            var barrier2 = variableNames["Barrier2"];
                            payoff = Enums.GetPayOff((eType)lvm.Type, (eBarrierType?)lvm.Barrier_Type, true).GetPayOffString(
                                unds,
                                strike,
                                lvm.Margin.IsEnabled ? margin : string.Empty,
                                barrier);
                            payoff += $" * Barrier({variableNames["Barrier_Type"]}, {und}, {startDate}, {endDate}, {barrier}";
                            if (lvm.Barrier2.IsEnabled) payoff += $", {barrier2}";
                            payoff += ")";
                        }
                        else if (lvm.Type_.IsLookback()) {
                            // Lookbacks map CALL to 'Call' and every other type to 'Put'.
                            var optionType = lvm.Type_ == eType.CALL ? "Call" : "Put";
                            payoff = $"{eKeyword.Lookback}('{optionType}', {und}, {startDate}, {endDate}, {strike})";
                        }
                        else if (lvm.SubType_.IsFVA()) payoff = "Abs(" + unds + " - StrikeFixing) - " + strike;
                        else payoff = lvm.GetPayOff().GetPayOffString(
                            unds,
                            strike,
                            lvm.Margin.IsEnabled ? margin : string.Empty,
                            lvm.Barrier.IsEnabled ? barrier : string.Empty);
                        // FRA settlement is discounted over the accrual period at the fixed rate:
                        // payoff * Coverage / (1 + Coverage * rate).
                        if (lvm.SubType_ == eSubType.FRA) {
                            // StartDate is added here only for FRAs with a non-default Type.
                            // EndDate adds the underlying's tenor to StartDate.
                            if (lvm.Type_ != default) Params.Rows.Add("StartDate", $"GetSpotDate({und}, {expiryDate})");
                            Params.Rows.Add("EndDate", "AddTenor(" + und + ", StartDate)");
                            Params.Rows.Add("Coverage", $"{eKeyword.DayCount}(StartDate, EndDate, {und}.FloatBasis)");
                            payoff = $"({payoff}) * Coverage / (1 + Coverage * {unds})";
                        }
                        else if (lvm.SubType_ == eSubType.ZC_INFLATION && lvm.Type_ == eType.REAL) payoff = unds;
                        Params.Rows.Add(cashFlow, payoff);
                        var row = Table.NewRow();
                        // One flow: notional * leverage * payoff at the settlement date in the pay
                        // currency.
                        var exposure = $"{sign}({notional}" + $" * {leverage}" + $" * {cashFlow}, {settlementDate}, {payCcy})";
                        row["Exposure"] = exposure;
                        row["PV"] = "Exposure(row)";
                        Table.Rows.Add(row);
                        #endregion Equity
                    }
                    else if (lvm.Family.Value == eFamily.Credit) {
                        #region Credit
                        var creditRef = variableNames["CreditRef"];
                        var recovery = variableNames["Recovery"];
                        string restructuring;
                        string exposure;
                        // VARIANCE credit legs use senior seniority and take recovery from the
                        // barrier variable. Other subtypes pass the subtype name as seniority and
                        // compute recovery from the reference.
                        if (lvm.SubType_ == eSubType.VARIANCE) {
                            Process("CreditRef", $"{eKeyword.CreditReference}({und}, 'SEN')");
                            Process("Recovery", barrier);
                        }
                        else {
                            Process("CreditRef", $"{eKeyword.CreditReference}({und}, '{lvm.SubType_}')");
                            // Restructuring comes from the leg's credit parameters when present,
                            // and otherwise from the leg's own Restructuring variable.
                            if (lvm.CreditContingentParams != null) restructuring = ScriptedPayoff.GetAsString(lvm.CreditContingentParams.EntityRestructuring);
                            else restructuring = variableNames["Restructuring"];
                            Process("Recovery", $"{eKeyword.Recovery}({creditRef}, {payCcy}, {restructuring})");
                        }
                        if (lvm.Type_ == eType.PROTECTION_ACCRUAL) {
                            // A leading minus flips sold legs. Premium legs scale Premium by
                            // notional * leverage * margin.
                            var coefficient = lvm.Pay_Rec.Value == eBuySell.Sell ? "-" : "";
                            coefficient += $"{notional} * {leverage} * {margin} * ";
                            exposure = coefficient + $"{eKeyword.Premium}({creditRef}, {payCcy}, {startDate}, {endDate})";
                        }
                        else {
                            var coefficient = lvm.Pay_Rec.Value == eBuySell.Sell ? "-" : "";
                            // Protection legs scale Protection by notional * leverage * (1 -
                            // recovery).
                            coefficient += $"{notional} * {leverage} * (1 - {recovery}) * ";
                            exposure = coefficient + $"{eKeyword.Protection}({creditRef}, {payCcy}, {startDate}, {endDate})";
                        }
                        var row = Table.NewRow();
                        row["Exposure"] = exposure;
                        row["PV"] = "Exposure(row)";
                        Table.Rows.Add(row);
                        #endregion Credit
                    }
                    #endregion Payoff properties
                }
            }
            #region Callable/autocallable
            // Callables become a Bermudan table: one row per exercise date, valued backward from
            // the last row.
            if (dvm is CallableViewModel callable) {
                var spec = callable.Exercise.ToMELVIFENExercise();
                List<string> columns = ["ExerciseDates", "RollDates"];
                // Rebate columns are added only when at least one exercise date carries a rebate.
                var rebates = spec.Dates.Any(x => x.Rebate != null);
                if (rebates) {
                    columns.Add("Rebates");
                    columns.Add("RebatePayDates");
                }
                // putSign is empty when "has legs to enter" matches LongOption, e.g. long with
                // legs to enter or short with only legs to cancel. Otherwise it is "-".
                var putSign = spec.LegsToEnter.Any() == spec.LongOption ? string.Empty : "-";
                // exSign negates the exercise value when the option is held short.
                var exSign = spec.LongOption ? string.Empty : "-";
                for (var i = 0; i < legs.Count; i++) {
                    // Only legs named in the exercise spec get Index and Leg columns, named with
                    // the leg's suffix.
                    if (spec.LegsToEnter.Contains(i) || spec.LegsToCancel.Contains(i)) {
                        var suffix = suffixes[i];
                        columns.Add("Index" + suffix);
                        columns.Add("Leg" + suffix);
                    }
                }
                columns.Add("UnderlyingValue");
                columns.Add("PayoutValue");
                columns.Add("ExerciseValue");
                columns.Add("Exposure");
                columns.Add("PV");
                Columns.Value = string.Join(",", columns);
                for (var i = 0; i < callable.Exercise.ExerciseDates.Count; i++) {
                    var lastRow = i == callable.Exercise.ExerciseDates.Count - 1;
                    // GetOrAddRow reuses rows already added by the leg loop, so exercise columns
                    // can share rows with leg exposure rows.
                    var row = Table.GetOrAddRow(i);
                    row["ExerciseDates"] = ScriptedPayoff.GetAsString(callable.Exercise.ExerciseDates[i].ExerciseDate.Date);
                    row["RollDates"] = ScriptedPayoff.GetAsString(callable.Exercise.ExerciseDates[i].RollDate);
                    if (rebates) {
                        // A date without a rebate value writes 0.
                        row["Rebates"] = ScriptedPayoff.GetAsString(callable.Exercise.ExerciseDates[i].Rebate.Value ?? 0m);
                        row["RebatePayDates"] = ScriptedPayoff.GetAsString(callable.Exercise.ExerciseDates[i].RebatePayDate.Date);
                    }
                    for (var j = 0; j < legs.Count; j++) {
                        if (spec.LegsToEnter.Contains(j) || spec.LegsToCancel.Contains(j)) {
                            var suffix = suffixes[j];
                            // Index is the first schedule period at or after this row's roll date.
                            row["Index" + suffix] = $"{eKeyword.FirstIndexAboveOrEqual}(Schedule{suffix}, RollDates(row))";
                            // Leg sums the leg's per-period exposure from this row's index up to
                            // the next row's index. The last row runs to the end of the schedule.
                            if (!lastRow) row["Leg" + suffix] = putSign + $"Sum('i{suffix}', Index{suffix}(row), Index{suffix}(row + 1), {amounts[j]})";
                            else row["Leg" + suffix] = putSign + $"Sum('i{suffix}', Index{suffix}(row), Schedule{suffix}.Length, {amounts[j]})";
                        }
                    }
                    // Despite its name this is the sum of the leg-value columns for this row, e.g.
                    // "Leg1(row) + Leg2(row)", over the legs named in the exercise spec.
                    var settlementCcy = string.Join(" + ", suffixes.Where((x, j) => spec.LegsToEnter.Contains(j) || spec.LegsToCancel.Contains(j)).Select(x => $"Leg{x}(row)"));
                    var ssum = string.Empty;
                    // The rebate, discounted in the main currency on the deal's discount curve, is
                    // deducted before flooring the payout at zero.
                    if (rebates) ssum = $" - {eKeyword.PV}(Rebates(row), RebatePayDates(row), '{dvm.Main_CCY.Value}', '{dvm.DiscountCurve.Value}')";
                    row["PayoutValue"] = $"Max(UnderlyingValue(row){ssum}, 0)";
                    if (lastRow) {
                        // The last row has no continuation, so its underlying value covers only
                        // its own leg slices and exercising pays PayoutValue.
                        row["UnderlyingValue"] = $"{eKeyword.Expectation}({settlementCcy}, ExerciseDates(row))";
                        row["ExerciseValue"] = "PayoutValue(row)";
                    }
                    else {
                        // Earlier rows add the next row's UnderlyingValue. ExerciseValue is the
                        // larger of exercising now and the Expectation of the next row's
                        // ExerciseValue.
                        row["UnderlyingValue"] = $"{eKeyword.Expectation}({settlementCcy} + UnderlyingValue(row + 1), ExerciseDates(row))";
                        row["ExerciseValue"] = $"Max(PayoutValue(row), {eKeyword.Expectation}(ExerciseValue(row + 1), ExerciseDates(row), PayoutValue(row)))";
                    }
                }
                // Right-to-enter options put their figures in row 0. Otherwise they go after the
                // per-leg rows, one per non-cash-flow leg.
                var shift = callable.Exercise.IsRightToEnter ? 0 : legs.Count(x => x.SubType_ != eSubType.IRCashflow);
                Table.SetCellValue(shift, "Exposure", $"{eKeyword.EXPOSURE}({eKeyword.Vector}('j', 0, {callable.Exercise.ExerciseDates.Count}, {exSign}ExerciseValue(j), false))", true);
                // PV picks the exercise value at the row that RollDateIndex returns for the
                // pricing date.
                Table.SetCellValue(shift, "PV", $"{exSign}ExerciseValue({eKeyword.RollDateIndex}(ExerciseDates, PricingDate))", true);
            }
            if (dvm is AutoCallableViewModel autocallable) {
                // First throws InvalidOperationException if the converted deal has no
                // AutoCallClause leg.
                var clause = autocallable.ToDeal().Legs.OfType<AutoCallClause>().First();
                var pricingDate = SynchronizedMarket.PricingDate.Date;
                var couponLegIndices = AutoCallClauseViewModel.GetLegs(autocallable.Clause.CouponLegs.Value);
                // BonusCoupon column appears only when some roll date has a bonus coupon above
                // zero.
                var withBonusCoupon = clause.Details.Values.Any(x => x.BonusCoupon > 0m);
                List<string> columns = ["RollDates", "IsAlive"];
                if (withBonusCoupon) columns.Add("BonusCoupon");
                for (var i = 0; i < legs.Count; i++) {
                    var suffix = suffixes[i];
                    // Row r covers schedule periods from the index at RollDates(r - 1) up to
                    // Index(r + 1). Row 0 starts at index 0, and r = RowCount maps to the schedule
                    // length, so the last row's Leg reaches the schedule end.
                    Functions.Rows.Add("Index" + suffix, "r", $"if(r = 0, 0, if(r < RowCount, {eKeyword.FirstIndexAboveOrEqual}(Schedule{suffix}, RollDates(r - 1)), Schedule{suffix}.Length))");
                    Functions.Rows.Add("Leg" + suffix, "r", $"{eKeyword.Sum}('i{suffix}', Index{suffix}(r), Index{suffix}(r + 1), {amounts[i]})");
                }
                // Knock-out parameters: underlying, condition, observation and, for discrete
                // observation, gap and calendar. Relative strikes also fix Und0 at the strike
                // fixing date.
                if (clause.KnockOut != null) {
                    columns.Add("KONotReached");
                    columns.Add("KOBarrier");
                    Params.Rows.Add("KOUnd", ScriptedPayoff.GetAsString(clause.KnockOut.Underlying.Name));
                    Params.Rows.Add("KOCondition", ScriptedPayoff.GetAsString(clause.KnockOut.Condition));
                    if (clause.KnockOut.StrikeType == eAbsoluteRelative.Relative) {
                        Params.Rows.Add("StrikeFixingDate", ScriptedPayoff.GetAsString(clause.KnockOut.StrikeFixingDate.Value));
                        Params.Rows.Add("Und0", $"{eKeyword.Asset}(KOUnd, StrikeFixingDate)");
                    }
                    Params.Rows.Add("KOObservation", ScriptedPayoff.GetAsString(clause.KnockOut.Observation));
                    if (clause.KnockOut.Observation == eDiscreteContinuous.Discrete) {
                        Params.Rows.Add("KOGap", ScriptedPayoff.GetAsString(clause.KnockOut.Gap));
                        Params.Rows.Add("KOCalendar", ScriptedPayoff.GetAsString(clause.KnockOut.Calendar));
                    }
                }
                // Target notes replace direct coupon legs with Coupon(r), the sum of Coupon
                // functions over the coupon legs, feeding CumulatedCoupon.
                if (clause.HasTarget) {
                    Params.Rows.Add("Target", ScriptedPayoff.GetAsString(clause.Target));
                    columns.Add("CumulatedCoupon");
                    columns.Add("TargetReached");
                    List<string> couponLeg = [];
                    for (var i = 0; i < legs.Count; i++) {
                        if (couponLegIndices.Contains(i)) {
                            var leg = (i + 1).ToString();
                            var suffix = suffixes[i];
                            var index = "i" + leg;
                            // Coupon for row r sums coverage times payoff over the row's schedule
                            // periods. The vectors are named with the 1-based leg number, not the
                            // suffix.
                            Functions.Rows.Add("Coupon" + leg, "r", $"{eKeyword.Sum}('{index}', Index{suffix}(r), Index{suffix}(r + 1), Coverages{leg}[{index}] * PayOffs{leg}[{index}])");
                            couponLeg.Add("Coupon" + leg + "(r)");
                        }
                    }
                    Functions.Rows.Add("Coupon", "r", string.Join(" + ", couponLeg));
                }
                // Roll dates come from the clause and the pricing date. Each gives one table row
                // and a key into clause.Details.
                var schedule = new AutoCallDates(clause, pricingDate);
                columns.Add("Exposure");
                columns.Add("PV");
                Columns.Value = string.Join(",", columns);
                var rows = schedule.RollDates.Length;
                for (var index = 0; index < rows; index++) {
                    var row = schedule.RollDates[index];
                    var cashFlows = clause.Details[row];
                    var lastRow = index == (rows - 1);
                    List<string> pvs = [];
                    var calcRow = Table.GetOrAddRow(index);
                    calcRow["RollDates"] = ScriptedPayoff.GetAsString(row);
                    if (withBonusCoupon) calcRow["BonusCoupon"] = ScriptedPayoff.GetAsString(cashFlows.BonusCoupon);
                    calcRow["Exposure"] = "PV(row)";
                    // Non-coupon legs are paid directly on roll dates listed in OtherRollDates.
                    if (schedule.OtherRollDates.Contains(row)) {
                        var line = " + ";
                        var legIndices = Enumerable.Range(0, legs.Count).Where(i => !couponLegIndices.Contains(i));
                        // Non-coupon legs pay only while the note is alive, i.e. not called on the
                        // previous row; cash legs are paid as the deal's cash flows, so add 0.
                        var annotation = string.Join(line, legIndices.Select(i => legs[i].SubType_ == eSubType.IRCashflow ? "0" : $"Leg{suffixes[i]}(row)"));
                        // For row 2 this gives "(Leg1(row) + Leg3(row)) * IsAlive(row - 1)". Row 0
                        // has no previous row to test.
                        if (index > 0) annotation = "(" + annotation + ") * IsAlive(row - 1)";
                        pvs.Add(annotation);
                    }
                    // Coupon legs are paid directly only when coupons neither accumulate toward a
                    // target nor pay in fine. Otherwise they flow through CumulatedCoupon.
                    if (schedule.CouponRollDates.Contains(row) && !clause.HasTarget && !clause.InFinePayment) {
                        var line = " + ";
                        var legIndices = Enumerable.Range(0, legs.Count).Where(couponLegIndices.Contains);
                        var annotation = string.Join(line, legIndices.Select(i => legs[i].SubType_ == eSubType.IRCashflow ? "0" : $"Leg{suffixes[i]}(row)"));
                        if (index > 0) annotation = "(" + annotation + ") * IsAlive(row - 1)";
                        pvs.Add(annotation);
                    }
                    if (clause.KnockOut != null) {
                        calcRow["KOBarrier"] = ScriptedPayoff.GetAsString(cashFlows.KnockOutBarrier);
                        string koNotReached = string.Empty;
                        if (clause.KnockOut.Observation == eDiscreteContinuous.Continuous) {
                            // Continuous relative KO tests performance against the inverted
                            // condition between the previous and current Perf. Absolute KO uses a
                            // one-touch over the window from the previous roll date, or
                            // StartDates1 in row 0.
                            if (clause.KnockOut.StrikeType == eAbsoluteRelative.Relative) koNotReached = $"{eKeyword.NoTouchPerformance}(KOUnd, '{clause.KnockOut.Condition.Invert()}', KOBarrier(row), Und0, if(row>0, Perf(row-1) * Und0, Und0), Perf(row) * Und0)";
                            else koNotReached = $"{eKeyword.OneTouch}('{(clause.KnockOut.Condition == eBelowAbove.Above ? eBarrierType.UpAndIn : eBarrierType.DownAndIn)}', KOUnd, if(row > 0, RollDates(row - 1), StartDates1), RollDates(row), KOBarrier(row))";
                        }
                        else {
                            if (schedule.RollDates.Contains(row)) {
                                var sign = clause.KnockOut.Condition.Invert().ToSign(false);
                                // Discrete KO checks the asset at the roll date plus KOGap on
                                // KOCalendar against the inverted condition. Relative strikes
                                // divide that level by Und0.
                                koNotReached = $"{eKeyword.NoTouch}(KOUnd, '{clause.KnockOut.Condition.Invert()}', KOBarrier(row), {eKeyword.Asset}(KOUnd, {eKeyword.AddPeriod}(RollDates(row), KOGap, KOCalendar))";
                                if (clause.KnockOut.StrikeType == eAbsoluteRelative.Relative) koNotReached += " / Und0)";
                                else koNotReached += ")";
                            }
                            else koNotReached = "1.0";
                        }
                        // Chaining makes the flag cumulative: KONotReached(2) = expr0 * expr1 *
                        // expr2, so one breach zeroes every later row.
                        if (index > 0) koNotReached = "KONotReached(row - 1) * " + koNotReached;
                        calcRow["KONotReached"] = koNotReached;
                    }
                    // Coupon pay dates and currency come from the first coupon leg's 1-based
                    // number, or from leg 1 when there are no coupon legs.
                    var couponNumber = !couponLegIndices.Any() ? "1" : (couponLegIndices.First() + 1).ToString();
                    var payDates = "PayDates" + couponNumber;
                    var targetPayCcy = "PayCcy" + couponNumber;
                    // PayCcy for that leg is added once, on the first row, as its underlying's DOM
                    // member. Later rows find the existing entry by name.
                    if (Params.Rows.Cast<DataRow>().None(x => x[0].Equals(targetPayCcy))) Params.Rows.Add(targetPayCcy, "Underlying" + couponNumber + ".DOM");
                    if ((clause.HasTarget || clause.InFinePayment) && schedule.CouponRollDates.Contains(row)) {
                        var annotation = "Coupon(row)";
                        // With a knock-out, a coupon counts only while the note was alive after
                        // the previous row.
                        if (clause.KnockOut != null && index > 0) annotation += " * IsAlive(row - 1)";
                        var cumulatedCoupon = index > 0 ? "CumulatedCoupon(row - 1) + " + annotation : annotation;
                        if (clause.HasTarget) {
                            // TargetReached compares the uncapped running sum with Target. Capping
                            // at Target applies only to the stored CumulatedCoupon.
                            calcRow["TargetReached"] = $"{eKeyword.I}({cumulatedCoupon} >= Target)";
                            if (clause.CouponsCappedAtTarget) cumulatedCoupon = "Min(Target, " + cumulatedCoupon + ")";
                            // The last row forces IsAlive to 0, so every note is treated as ending
                            // there.
                            if (lastRow) calcRow["IsAlive"] = 0;
                            else if (clause.KnockOut != null) calcRow["IsAlive"] = "KONotReached(row) * (1 - TargetReached(row))";
                            else calcRow["IsAlive"] = "1 - TargetReached(row)";
                        }
                        else calcRow["IsAlive"] = clause.KnockOut != null ? "KONotReached(row)" : "1";
                        calcRow["CumulatedCoupon"] = cumulatedCoupon;
                        if (clause.InFinePayment) {
                            // IsAlive(row - 1) - IsAlive(row) is 1 only on the row where the note
                            // stops, e.g. alive after row 1 but not after row 2 gives 1 at row 2.
                            // The accrued total is paid once there.
                            var multi = index > 0 ? $"IsAlive(row - 1) - IsAlive(row)" : "1 - IsAlive(row)";
                            pvs.Add($"Notional * {eKeyword.PV}(CumulatedCoupon(row) * {multi}, {payDates}[row], {targetPayCcy})");
                        }
                        else if (index > 0) pvs.Add($"Notional * {eKeyword.PV}(CumulatedCoupon(row) - CumulatedCoupon(row - 1), {payDates}[row], {targetPayCcy})");
                        else pvs.Add($"Notional * {eKeyword.PV}(CumulatedCoupon(row), {payDates}[row], {targetPayCcy})");
                        calcRow["Exposure"] = "PV(row)";
                    }
                    // Without a knock-out, nothing calls the note before its end.
                    else calcRow["IsAlive"] = clause.KnockOut != null ? "KONotReached(row)" : "1";
                    if (withBonusCoupon) {
                        var multi = index > 0 ? $"IsAlive(row - 1) - IsAlive(row)" : "1 - IsAlive(row)";
                        // The bonus coupon uses the same stopping-row weight, so it is paid only
                        // on the row where the note ends.
                        pvs.Add($"Notional * {eKeyword.PV}(BonusCoupon(row) * {multi}, {payDates}[row], {targetPayCcy})");
                    }
                    // PV adds every payment term collected for this row. With none, the cell is
                    // empty text.
                    calcRow["PV"] = string.Join(" + ", pvs);
                }
            }
            if (dvm is PhoenixDealViewModel phoenixDVM) {
                // First throws InvalidOperationException if the converted deal has no
                // PhoenixClause leg.
                var clause = phoenixDVM.ToDeal().Legs.OfType<PhoenixClause>().First();
                var pricingDate = SynchronizedMarket.PricingDate.Date;
                List<string> columns = ["RollDates"];
                for (var i = 0; i < legs.Count; i++) {
                    var suffix = suffixes[i];
                    // Row r's periods start at the index for RollDates(r). From the second-to-last
                    // row on, Index returns the schedule length, so the last summed slice ends at
                    // the schedule end.
                    Functions.Rows.Add("Index" + suffix, "r", $"if(r < RowCount-1, {eKeyword.FirstIndexAboveOrEqual}(Schedule{suffix}, RollDates(r)), Schedule{suffix}.Length)");
                    Functions.Rows.Add("Leg" + suffix, "r", $"{eKeyword.Sum}('i{suffix}', Index{suffix}(r), Index{suffix}(r + 1), {amounts[i]})");
                }
                if (clause.Phoenix != null) {
                    List<string> coupons = [];
                    for (var i = 0; i < legs.Count; i++) {
                        var k = (i + 1).ToString();
                        var suffix = suffixes[i];
                        var index = "i" + k;
                        // Coupon k sums coverage times payoff over the row's periods from the
                        // unsuffixed Coverages and PayOffs vectors.
                        Functions.Rows.Add("Coupon" + k, "r", $"{eKeyword.Sum}('{index}', Index{suffix}(r), Index{suffix}(r + 1), Coverages[{index}] * PayOffs[{index}])");
                        coupons.Add("Coupon" + k + "(r)");
                    }

                    Functions.Rows.Add("Coupon", "r", string.Join(" + ", coupons));
                    // One underlying is used by name. Several are wrapped in PERFORMANCE_BASKET,
                    // and PhoenixUnd is then indexed per underlying.
                    if (clause.Phoenix.Underlyings.Length == 1) Params.Rows.Add("PhoenixUnd", ScriptedPayoff.GetAsString(clause.Phoenix.Underlyings[0].Name));
                    else Params.Rows.Add("PhoenixUnd", $"{eKeyword.PERFORMANCE_BASKET}(" + string.Join(",", clause.Phoenix.Underlyings.Select(x => ScriptedPayoff.GetAsString(x.Name))) + ")");
                    Params.Rows.Add("CapitalProtectionBarrier", ScriptedPayoff.GetAsString(clause.Phoenix.CapitalProtectionBarrier));
                    Params.Rows.Add("ObservationGap", ScriptedPayoff.GetAsString(clause.Phoenix.FixingGap));
                    Params.Rows.Add("ObservationCalendar", ScriptedPayoff.GetAsString(clause.Phoenix.FixingCalendar));
                    Functions.Rows.Add("ObservationDates", "r", $"{eKeyword.AddPeriod}(RollDates(r), ObservationGap, ObservationCalendar)");
                    columns.Add("AutoCallBarrier");
                    columns.Add("CouponBarrier");
                    columns.Add("PaidCoupon");
                    columns.Add("PaidPrincipal");
                    // Perf(r) is the level at the next row's observation date over the strike
                    // fixing. With several underlyings it is the minimum of those ratios.
                    if (clause.Phoenix.Underlyings.Length == 1) Functions.Rows.Add("Perf", "r", $"{eKeyword.Asset}(PhoenixUnd, ObservationDates(r+1)) / PhoenixUnd0");
                    else Functions.Rows.Add("Perf", "r", $"{eKeyword.Minimum}('u', 0, {clause.Phoenix.Underlyings.Length}, {eKeyword.Asset}(PhoenixUnd[u], ObservationDates(r+1)) / PhoenixUnd0[u])");
                    // With memory, a missed coupon is carried: if Perf is below the coupon barrier
                    // at rows 0 and 1, UnpaidCoupon(1) = Coupon(1) + Coupon(0). The r >= 0 guard
                    // makes UnpaidCoupon(-1) zero.
                    if (clause.Phoenix.MemoryEffect) Functions.Rows.Add("UnpaidCoupon", "r", $"if(r >= 0, {eKeyword.I}(Perf(r) < CouponBarrier(r)) * (Coupon(r) + UnpaidCoupon(r-1)), 0)");
                    else Functions.Rows.Add("UnpaidCoupon", "r", "0");
                    // Called is 0 until Perf first reaches the autocall barrier and stays 1
                    // afterwards because of Min(1, ...). Called(-1) is 0.
                    Functions.Rows.Add("Called", "r", $"if(r >= 0, Min(1, {eKeyword.I}(Perf(r) >= AutoCallBarrier(r)) + Called(r-1)), 0)");
                    string performanceToUse;
                    // A geared put divides the final performance by the protection barrier.
                    if (clause.Phoenix.GearedPut) performanceToUse = "Perf(r) / CapitalProtectionBarrier";
                    else performanceToUse = "Perf(r)";
                    var firstPerformance = "PhoenixUnd";
                    if (clause.Phoenix.Underlyings.Length > 1) firstPerformance += "[0]";
                    // Continuous knock-in is tracked as a chained no-touch below the barrier, from
                    // the previous row's level to this row's. Discrete observation tests only
                    // Perf(r).
                    if (clause.Phoenix.PutStyle == eBarrierObservation.Continuous) Functions.Rows.Add("KiPutNotReached", "r", $"{eKeyword.NoTouchPerformance}({firstPerformance}, '{eBelowAbove.Below}', CapitalProtectionBarrier, PhoenixUnd0, if(r>0, Perf(r-1) * PhoenixUnd0, PhoenixUnd0), Perf(r) * PhoenixUnd0) * if(r>0, KiPutNotReached(r-1), 1)");
                    else Functions.Rows.Add("KiPutNotReached", "r", $"{eKeyword.OUT_FUNCTION_DISCRETE}({firstPerformance}, '{eBelowAbove.Below}', CapitalProtectionBarrier, Perf(r), Perf(r))");
                    // A coupon is paid only if the note was not already called and Perf is at or
                    // above the coupon barrier. It then includes any remembered unpaid coupons.
                    Functions.Rows.Add("CommonCoupon", "r", $"(1 - Called(r-1)) * {eKeyword.I}(Perf(r) >= CouponBarrier(r)) * (Coupon(r) + UnpaidCoupon(r-1))");
                    Functions.Rows.Add("LastCoupon", "r", $"CommonCoupon(r) * KiPutNotReached(r)");
                    // CommonPrincipal is 1 exactly on the row where Called first turns 1, and 0
                    // elsewhere.
                    Functions.Rows.Add("CommonPrincipal", "r", $"Called(r) - Called(r-1)");
                    // At the final row a live note repays 1 if the put was not knocked in, and the
                    // chosen performance otherwise.
                    Functions.Rows.Add("LastPrincipal", "r", $"(1 - Called(r-1)) * (KiPutNotReached(r) + " + performanceToUse + " * (1 - KiPutNotReached(r)))");
                }
                // Rows are the sorted union of call or coupon dates and coupon pay dates. The
                // latest pay date is the final call date, and Max throws on an empty set.
                var callAndCouponDates = AutoCallClause.GetFlowsLookup(clause.CouponLegs, false).Select(x => x.Key).ToFrozenSet();
                var couponPayDates = AutoCallClause.GetFlowsLookup(clause.CouponLegs, true).Select(x => x.Key).ToFrozenSet();
                var finalCallDate = couponPayDates.Max();
                var combinedRollDates = callAndCouponDates.Union(couponPayDates).Order().ToArray();
                columns.Add("Exposure");
                columns.Add("PV");
                Columns.Value = string.Join(",", columns);
                if (clause.Phoenix != null) {
                    // The strike is fixed at the first roll date plus the observation gap.
                    // PhoenixUnd0 is the level there, or a vector of levels per underlying.
                    Params.Rows.Add("StrikeFixingDate", $"{eKeyword.AddPeriod}(RollDates(0), ObservationGap, ObservationCalendar)");
                    if (clause.Phoenix.Underlyings.Length == 1) Params.Rows.Add("PhoenixUnd0", $"{eKeyword.Asset}(PhoenixUnd, StrikeFixingDate)");
                    else Params.Rows.Add("PhoenixUnd0", $"{eKeyword.Vector}('u0', 0, {clause.Phoenix.Underlyings.Length}, {eKeyword.Asset}(PhoenixUnd[u0], StrikeFixingDate))");
                }
                // With a Phoenix clause the last date is left out of the loop so
                // combinedRollDates[i + 1] stays in range. That date is written afterwards as a
                // row that holds only its roll date.
                var remove = clause.Phoenix != null ? combinedRollDates.Length - 1 : combinedRollDates.Length;
                for (var i = 0; i < remove; i++) {
                    var date = combinedRollDates[i];
                    var lastRow = i == remove - 1;
                    var calcRow = Table.GetOrAddRow(i);
                    calcRow["RollDates"] = ScriptedPayoff.GetAsString(date);
                    // Payment rows are row 0 and rows whose date is a coupon pay date. Their
                    // barriers come from the details of the next date in the combined list.
                    if (clause.Phoenix != null && (couponPayDates.Contains(date) || i == 0)) {
                        if (lastRow) {
                            calcRow["PaidPrincipal"] = "LastPrincipal(row)";
                            calcRow["PaidCoupon"] = "LastCoupon(row)";
                        }
                        else {
                            calcRow["PaidCoupon"] = "CommonCoupon(row)";
                            calcRow["PaidPrincipal"] = "CommonPrincipal(row)";
                        }
                        var data = clause.Phoenix.Details[combinedRollDates[i + 1]];
                        calcRow["AutoCallBarrier"] = ScriptedPayoff.GetAsString(data.AutoCallBarrier);
                        calcRow["CouponBarrier"] = ScriptedPayoff.GetAsString(data.CouponBarrier);
                        // Each payment row discounts principal plus coupon, scaled by the row's
                        // notional, to its pay date in PayCcy.
                        calcRow["PV"] = $"{eKeyword.PV}((PaidPrincipal(row) + PaidCoupon(row)) * Notionals[row], PayDates[row], PayCcy)";
                        calcRow["Exposure"] = "PV(row)";
                    }
                }
                if (clause.Phoenix != null) Table.GetOrAddRow(remove)["RollDates"] = ScriptedPayoff.GetAsString(finalCallDate);
            }
            // Table cleanup runs only after every section has filled its cells. dvm's cash flows
            // are then copied in, after any cash-flow legs added in the leg loop.
            Table.RemoveDBNulls();
            foreach (var item in dvm.CashFlows) AddCashFlow(item.Copy(this));
            #endregion Callable/autocallable
        }
    }
}
