/*
 * Builds bond records and their security-definition deals from a dictionary of Bloomberg field
 * values. CreateBond has BloombergTools build the bond. For an exotic bond that is accepted, it
 * then links the bond to a deal whose AlternateId equals the ISIN, or builds, saves and links a
 * new definition. CreateBondSecurityDefinition picks a convertible, callable or multi-leg swap
 * view model and then stamps the shared envelope fields. FillLegs serves both the callable and
 * non-callable paths, turning coupon, index-exception and amortization bulk data into legs,
 * notionals and stubs, with ParseFormula and AddCapFloor translating payoff text and cap/floor
 * levels into leg settings.
 */
using MELVIFEN.Data;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MELVIFEN.ViewModels;

public static class BloombergViewModelTools
{
    /// <summary>
    /// A bond that is not exotic, or any bond when acceptExotics is false, only goes through
    /// CheckBondType. The exotic path throws InvalidOperationException when no definition can be
    /// built or when the saved definition's ID is not positive.
    /// </summary>
    public static MELVIFENBond CreateBond(Dictionary<eBBGField, object> dict, DateTime minimumMaturity, bool acceptFloaters, bool acceptExotics, MainViewModel context)
    {
        MELVIFENBond bond = BloombergTools.CreateBond(dict, minimumMaturity, false, acceptFloaters, acceptExotics);
        MELVIFENBondType bondType = bond.Type.GetBondType();
        if (bondType.Type == "EXOTIC" && acceptExotics)
        {
            // try to find the corresponding Deal

            MELVIFENDeal? deal = Env.DataService.TryGetOneData<MELVIFENDeal>(new DevExpress.Data.Filtering.BinaryOperator("AlternateId", bond.ISIN));
            if (deal != null)
            {
                bond.DefinitionId = deal.DealId;
            }
            else
            {
                DealViewModel? dvm = CreateBondSecurityDefinition(bond, dict, context);
                if (dvm != null)
                {
                    // The definition must be saved before ID is read, because the positive-ID
                    // check below depends on the value the save produces.
                    dvm.Save(false);
                    bond.DefinitionId = dvm.ID!.Value;

                    if (dvm.ID.Value <= 0)
                    {
                        throw new InvalidOperationException($"Couldn't save Security Definition for bond {bond}");
                    }
                }
                else
                {
                    throw new InvalidOperationException($"Couldn't create Security Definition for bond {bond}");
                }
            }
        }
        else
        {
            BloombergTools.CheckBondType(bondType, dict, bond, false, true);
        }

        return bond;
    }

    /// <summary>
    /// The convertible test runs first, so a bond whose type ends in "_CONVRT" is built as a
    /// convertible whatever its call type. A missing CALL_TYPE becomes an empty string and falls
    /// through to the non-callable multi-leg swap.
    /// </summary>
    public static DealViewModel? CreateBondSecurityDefinition(MELVIFENBond bond, Dictionary<eBBGField, object> dict, MainViewModel context)
    {
        string call_type = dict.GetOrDefault(eBBGField.CALL_TYPE) as string ?? string.Empty;
        DealViewModel? dvm;
        if (bond.Type.EndsWith("_CONVRT", StringComparison.Ordinal))
        {
            MELVIFENConvertibleBond cb = BloombergTools.CreateConvertibleBond(dict);
            var cbvm = (ConvertibleBondViewModel)DealViewModel.Create(eDealType.ConvertibleBond, context);
            cbvm.Clause.Init(cb);
            dvm = cbvm;
        }
        else if (call_type == "CALLABLE" || call_type == "CALL/SINK" || call_type.StartsWith("PERP", StringComparison.Ordinal))
        {
            dvm = CreateCallableBondSecurityDefinition(bond, dict, context);
        }
        else
        {
            dvm = CreateNonCallableSecurityDefinition(bond, dict, context);
        }

        if (dvm != null)
        {
            UpdateSecurityDefinitionEnvelope(dvm, bond, bond.Issuer.GetCounterparty());
        }

        return dvm;
    }

    /// <summary>
    /// UpdateEnvelope runs before the fields are set. A null issuer is replaced by the dummy
    /// counterparty, and the status is Inactive. The ISIN goes into AlternateId, which is the key
    /// that CreateBond searches on.
    /// </summary>
    public static void UpdateSecurityDefinitionEnvelope(DealViewModel dvm, MELVIFENBond bond, MELVIFENCounterparty issuer)
    {
        dvm.UpdateEnvelope();
        dvm.Counterparty.Value = issuer ?? StaticData.DummyCounterparty;
        dvm.Agreement.Value = eAgreement.Undefined;
        dvm.Seniority.Value = bond.Seniority;
        dvm.Status.SetValue(eDealStatus.Inactive);
        dvm.AlternateId.Value = bond.ISIN;
        dvm.Description = $"Security Definition of Bond {bond.Name} ({bond.ISIN})";
    }

    public static DealViewModel CreateNonCallableSecurityDefinition(MELVIFENBond bond, Dictionary<eBBGField, object> dict, MainViewModel context)
    {
        // A BondType already set on the bond wins, and deriving one from the Type string is the
        // fallback.
        MELVIFENBondType bondType = bond.BondType ?? bond.Type.GetBondType();

        var dvm = (DealMultiLegViewModel)DealViewModel.Create(eDealType.MultiLegSwap, context);

        FillLegs(bond, dict, bondType, dvm);

        return dvm;
    }

    /// <summary>
    /// FillLegs must run before the call schedule is read, because rebates are scaled by the
    /// notional of Legs[0]. The AMERICAN_EXERC value is unboxed with an int cast and becomes a gap
    /// in business days.
    /// </summary>
    public static DealViewModel? CreateCallableBondSecurityDefinition(MELVIFENBond bond, Dictionary<eBBGField, object> dict, MainViewModel context)
    {
        MELVIFENBondType bondType = bond.BondType ?? bond.Type.GetBondType();

        var dvm = (CallableViewModel)DealViewModel.Create(eDealType.CallablePutableBond, context);

        FillLegs(bond, dict, bondType, dvm);

        dvm.Exercise.Optionality.Value = eLongShort.Long;

        if (dict.TryGetValue(eBBGField.AMERICAN_EXERC, out object? gap))
        {
            dvm.Exercise.Gap.Value = new Period((int)gap!, ePeriod.Business);
        }

        dvm.Exercise.ExerciseDates.Clear();

        if (dict.GetOrDefault(eBBGField.CALLABLE_BULK) is string call_bulk_id)
        {
            var redsRates = new List<(DateTime, decimal)>();
            // Each call row is a date and a price in percent, and the rebate is (price / 100 - 1)
            // times the first leg's notional. For example, a price of 101.5 on a notional of
            // 1,000,000 gives 0.015 × 1,000,000 = 15,000. Calls on or after maturity are dropped.
            redsRates = [.. BloombergTools.GetBulkData(call_bulk_id)
                .Select(fields => (DateTime.ParseExact(fields[0], "yyyy-MM-dd", CultureInfo.InvariantCulture), (fields[1].ConvertToDecimal(CultureInfo.InvariantCulture) / 100 - 1) * dvm.Legs[0].Notional_))
                .Where(e => e.Item1 < bond.Maturity_Date)];

            List<Period> listOfMonthlyTenors = [];
            // The gap between the last two call dates is kept as a candidate periodicity only when
            // it is a monthly tenor.
            if (redsRates.Count > 1)
            {
                Period p = Period.GetTenorFrom2Dates(redsRates[^2].Item1, redsRates[^1].Item1);
                if (p.Multiplier.IsMonthly())
                {
                    listOfMonthlyTenors.Add(p);
                }
            }

            // "Anytime" calls add monthly roll dates from the first call date to maturity, each
            // carrying the first call's rebate. First throws when no call dates remain before
            // maturity.
            if (dict.GetOrDefault(eBBGField.CALLABLE_FREQ) is string freq && freq == "Anytime")
            {
                // fill in gaps with monthly assumptions

                var startDate = redsRates.First().Item1;
                var endDate = bond.Maturity_Date;
                var firstVal = redsRates.First().Item2;
                var missingDates = Schedule.GetRollDates(startDate, endDate, Period._1M, eStub.ShortStart, eSchedule.Regular, true);
                foreach (DateTime dt in missingDates)
                {
                    redsRates.Add((dt, firstVal));
                }

                listOfMonthlyTenors.Add(Period._1M);
            }

            // DistinctBy keeps the first entry for each date. Bulk rows are added before the
            // monthly fill-ins, so a listed call keeps its own rebate. The sort then restores date
            // order for FirstDate and LastDate.
            redsRates = [.. redsRates.DistinctBy(e => e.Item1).OrderBy(e => e.Item1)];

            dvm.Exercise.FirstDate.Value = redsRates[0].Item1;
            dvm.Exercise.LastDate.Value = redsRates[^1].Item1;
            if (redsRates.Count > 1)
            {
                // Min on an empty list of Period returns null, which falls back to 1Y. A schedule
                // with a single call date gets _1000Y instead.
                dvm.Exercise.Periodicity.Value = listOfMonthlyTenors.Min() ?? Period._1Y;
            }
            else
            {
                dvm.Exercise.Periodicity.Value = Period._1000Y;
            }

            // The existing exercise dates are kept only when they match the call dates one for one
            // and every rebate is zero. Otherwise they are replaced by one exercise date per call,
            // carrying its rebate.
            if (!dvm.Exercise.ExerciseDates.Select(e => e.RollDate.Date).SequenceEqual(redsRates.Select(e => e.Item1))
                || redsRates.Any(e => e.Item2 != 0))
            {
                // if the ExerciseDates of the DealViewModel do not match the call schedule, update them
                dvm.Exercise.ExerciseDates.Clear();
                foreach ((DateTime date, decimal rebate) in redsRates)
                {
                    var ed = new ExerciseDateViewModel(dvm.Exercise, date);
                    ed.Rebate.Value = rebate;
                    dvm.Exercise.ExerciseDates.Add(ed);
                }
            }
        }

        return dvm;
    }

    /// <summary>
    /// The ref leg is set up first: currency, dates, stub and periodicity. Legs then come from one
    /// of three sources in this order of priority: COUPON_BULK rows, CUR_INDEX_CALC_EXCEPT_BULK
    /// rows, or a single leg built from static fields. Amortization factors and per-leg stubs are
    /// applied last.
    /// </summary>
    private static void FillLegs(MELVIFENBond bond, Dictionary<eBBGField, object> dict, MELVIFENBondType bondType, DealMultiLegViewModel dvm)
    {
        dvm.Main_CCY.Value = Currency.Get(bondType.Currency);

        dvm.RefLeg.Start_Date.Value = bond.Start_Date;
        dvm.RefLeg.End_Date.Value = bond.Maturity_Date;
        eStub stub = eStub.None;
        if (dict.GetOrDefault(eBBGField.LONG_SHRT_INTERIM_STUB) is string stub_string)
            stub = BloombergTools.GetStub(stub_string);

        eStub startStub = stub.GetStart();
        eStub endStub = stub.GetEnd();

        dvm.RefLeg.Stub.Value = stub;
        if (stub.IsDouble())
        {
            // A double stub needs an explicit first regular roll date, which is taken from the
            // bond's first coupon date.
            dvm.RefLeg.FirstRegularRollDate.Value = bond.FirstCoupon_Date;
        }

        // Periodicity text on the bond wins, and the bond type's periodicity is the fallback.
        Period periodicity = Period.TryParse(bond.Periodicity) ?? bondType.Periodicity;
        dvm.RefLeg.Period.Value = periodicity;

        dvm.Legs.Clear();

        if (dict.GetOrDefault(eBBGField.COUPON_BULK) is string coupon_bulk_id)
        {
            var index = 0;
            // Each coupon row holds a start date, a payoff formula, a basis, a period, and an
            // optional floor and cap in percent. The first leg carries the initial payment and
            // later legs amortize.
            foreach (string[] fields in BloombergTools.GetBulkData(coupon_bulk_id))
            {
                var leg = dvm.AddNewLeg();
                leg.Notional_Exchange.Value = index == 0 ? eNotionalExchange.InitialPayment : eNotionalExchange.AmortizingNotional;
                leg.Payment_Gap.Value = Period._0B;
                DateTime start_date = DateTime.ParseExact(fields[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                leg.ScheduleParams.Period.Value = BloombergTools.TryGetPeriod(fields[3]) ?? periodicity;
                leg.ScheduleParams.Period.IsDefault = false;
                leg.ScheduleParams.Start_Date.Value = start_date;
                if (index > 0)
                {
                    // The new leg is at Count - 1. If the previous row produced an extra
                    // FlooredCap leg through AddCapFloor, that leg sits at Count - 2 and its
                    // coupon leg at Count - 3, and both are closed at this start date.
                    dvm.Legs[dvm.Legs.Count - 2].ScheduleParams.End_Date.Value = start_date;
                    if (dvm.Legs[dvm.Legs.Count - 2].Type_ == eType.FlooredCap)
                        dvm.Legs[dvm.Legs.Count - 3].ScheduleParams.End_Date.Value = start_date;
                }

                leg.ScheduleParams.Basis.Value = BloombergTools.GetBasis(fields[2]);

                ParseFormula(leg, fields[1]);

                decimal? floor = null;
                // Floor and cap are given in percent, so a floor of 1.5 becomes 0.015.
                if (fields.Length > 4 && fields[4].TryConvertToDouble(out double f, CultureInfo.InvariantCulture))
                {
                    floor = f.ToDecimal() * 0.01m;
                }
                decimal? cap = null;
                if (fields.Length > 5 && fields[5].TryConvertToDouble(out double c, CultureInfo.InvariantCulture))
                {
                    cap = c.ToDecimal() * 0.01m;
                }
                AddCapFloor(leg, floor, cap);
                ++index;
            }
        }
        else if (dict.GetOrDefault(eBBGField.CUR_INDEX_CALC_EXCEPT_BULK) is string exception_bulk_id)
        {
            // CPN_TYP is read through the indexer, which throws KeyNotFoundException when the
            // field is absent. Each exception row gives an end date and a fixed rate. Each leg
            // starts where the previous one ended, and the first leg's start is left as it is.
            var bondBasis = BloombergTools.GetBasis((string)dict[eBBGField.CPN_TYP]);
            var bondPeriod = Period.TryParse(bond.Periodicity) ?? bondType.Periodicity;

            var index = 0;
            foreach (string[] f in BloombergTools.GetBulkData(exception_bulk_id))
            {
                var leg = dvm.AddNewLeg();
                leg.ScheduleParams.Period.Value = bondPeriod;
                leg.ScheduleParams.Period.IsDefault = false;

                leg.Notional_Exchange.Value = index == 0 ? eNotionalExchange.InitialPayment : eNotionalExchange.AmortizingNotional;
                leg.Payment_Gap.Value = Period._0B;
                if (index > 0)
                {
                    leg.ScheduleParams.Start_Date.Value = dvm.Legs[index - 1].ScheduleParams.End_Date.Date;
                }
                leg.ScheduleParams.End_Date.Value = DateTime.ParseExact(f[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                leg.ScheduleParams.Basis.Value = bondBasis;

                leg.SubType.SetValue(eSubType.Fixed);
                // A rate of "4.5" becomes a strike of 0.045.
                leg.Strike.SetValue(f[1].ConvertToDecimal(CultureInfo.InvariantCulture) * 0.01m);

                leg.ApplyDefaults();

                ++index;
            }
        }
        else
        {
            // Without bulk data a single leg is built. A floater takes its index from CPN_INDEX
            // and throws when that field is not a string. Any other bond becomes a fixed leg that
            // uses bond.Coupon as is.
            var leg = dvm.AddNewLeg();
            leg.Notional_Exchange.Value = eNotionalExchange.InitialPayment;
            leg.Payment_Gap.Value = Period._0B;
            leg.ScheduleParams.Basis.Value = Enum<eBasis>.Parse(bondType.AccrualBasis);
            leg.ScheduleParams.Period.Value = periodicity;
            if (dict.GetBoolean(eBBGField.FLOATER))
            {
                if (dict.GetOrDefault(eBBGField.CPN_INDEX) is string index_string)
                {
                    leg.SetFromUnderlying(RateUnderlying.TryGetFromBloombergTicker(index_string), true);
                }
                else
                {
                    throw new InvalidOperationException($"Undrecognized rate {dict.GetOrDefault(eBBGField.CPN_INDEX)}");
                }

                var margin = dict.TryGetDouble(eBBGField.SPREAD);
                // SPREAD is in basis points, so 125 becomes 0.0125. A missing spread gives a
                // margin of zero.
                leg.Margin.Value = margin != null ? margin.Value.ToDecimal(4) * 0.0001m : 0m;

                decimal? floor = null;
                // FLOOR_STRIKE and CAP_FLAG are percentages, rounded to six places and then
                // scaled, so 2.5 becomes 0.025.
                var floorAsDouble = dict.TryGetDouble(eBBGField.FLOOR_STRIKE);
                if (floorAsDouble != null)
                {
                    floor = floorAsDouble.Value.ToDecimal(6) * 0.01m;
                }

                decimal? cap = null;
                var capAsDouble = dict.TryGetDouble(eBBGField.CAP_FLAG);
                if (capAsDouble != null)
                {
                    cap = capAsDouble.Value.ToDecimal(6) * 0.01m;
                }

                AddCapFloor(leg, floor, cap);
            }
            else
            {
                leg.SubType.Value = eSubType.Fixed;
                leg.Strike.Value = bond.Coupon;
            }
        }

        // Amortization rows subtract percentages from a running notional that starts at 1. For
        // example, rows of 10 and 20 give the factors 1, 0.9 and 0.7. These apply from the first
        // leg's start date and the listed dates respectively.
        if (dict.GetOrDefault(eBBGField.AMORTIZE_BULK) is string amortize_bulk_id)
        {
            dvm.RefLeg.Amort_Type.Value = eAmortization.AmortizationSchedule;
            dvm.RefLeg.AmortParams.Period.Value = periodicity;

            decimal notional = 1m;
            var dates = new List<DateTime>(1) { dvm.Legs[0].Start_Date.Date };
            var notionals = new List<decimal>(1) { 1m };
            foreach (string[] fields in BloombergTools.GetBulkData(amortize_bulk_id))
            {
                DateTime amortDate = DateTime.ParseExact(fields[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                decimal amortAmount = 0.01m * decimal.Parse(fields[1], CultureInfo.InvariantCulture);
                notional -= amortAmount;
                dates.Add(amortDate);
                notionals.Add(notional);
            }

            int j = 0;
            foreach (NotionalViewModel nvm in dvm.NotionalCollection)
            {
                // The index j moves past every date before the roll date and then steps back to
                // the last such date, so the next roll date resumes from there. This assumes the
                // dates ascend. For example, a roll date between D1 and D2 stops j at 2 and
                // applies factor 0.9. A roll date on or before the start leaves the notional
                // unchanged.
                while (j < dates.Count && dates[j] < nvm.RollDate)
                {
                    ++j;
                }

                if (j > 0)
                {
                    --j;
                    nvm.Notional.Value *= notionals[j];
                }
            }
        }

        // A leg that spans the whole ref leg gets the full stub. A leg sharing only the start gets
        // the start part, and a leg sharing only the end gets the end part. Interior legs get no
        // stub.
        foreach (LegViewModel leg in dvm.Legs)
        {
            if (leg.ScheduleParams.Start_Date.Date == dvm.RefLeg.Start_Date.Date && leg.ScheduleParams.End_Date.Date == dvm.RefLeg.End_Date.Date)
            {
                leg.ScheduleParams.Stub.Value = stub;
            }
            else if (leg.ScheduleParams.Start_Date.Date == dvm.RefLeg.Start_Date.Date)
            {
                leg.ScheduleParams.Stub.Value = startStub;
            }
            else if (leg.ScheduleParams.End_Date.Date == dvm.RefLeg.End_Date.Date)
            {
                leg.ScheduleParams.Stub.Value = endStub;
            }
            else
            {
                leg.ScheduleParams.Stub.Value = eStub.None;
            }
        }
    }

    /// <summary>
    /// The floor is applied before the cap, so a leg that was turned into a Floor no longer matches
    /// the Floater case. With a floor of 0.01 and a cap of 0.05 on a zero-margin leg, the result is
    /// a CapFloorMargin with strike 0.01 and margin 0.04.
    /// </summary>
    internal static void AddCapFloor(LegViewModel lvm, decimal? floor, decimal? cap)
    {
        if (floor != null)
        {
            lvm.Type.Value = eType.Floor; // we change type to Floor and set the floor as strike
            lvm.Strike.Value = floor;
        }

        if (cap != null)
        {
            if (lvm.Type_ == eType.Floater) // a plain floater becomes a CapFloor with the cap as strike
            {
                lvm.Type.Value = eType.CapFloor;
                lvm.Strike.Value = cap;
            }
            else if (lvm.Margin.Value == 0m) // we change type to CapFloorMargin and set rate params in order to become a CapFloor+Margin
            {
                lvm.Type.Value = eType.CapFloorMargin;
                lvm.Strike.Value = floor;
                lvm.Margin.Value = cap - floor;
            }
            else // type Fixed or Float with non-zero margin: we add a FlooredCap leg
            {
                // The clone pays no notional and has the opposite leverage. It is the extra leg
                // that the coupon loop in FillLegs accounts for when it closes the previous legs'
                // end dates.
                var capFloorLeg = lvm.Clone();
                lvm.DealRef.AddLeg(capFloorLeg);
                capFloorLeg.Notional_Exchange.Value = eNotionalExchange.None;
                capFloorLeg.Leverage.Value = -lvm.Leverage.Value;
                capFloorLeg.Type.Value = eType.FlooredCap;
                capFloorLeg.Strike.Value = cap;
            }
        }
    }

    /// <summary>
    /// The payoff forms handled are "&lt;rate&gt; Fixed", an optional "&lt;leverage&gt;*(...)"
    /// wrapper, "&lt;index&gt;-&lt;index&gt;" for a spread, and "&lt;index&gt;+&lt;margin&gt;" or
    /// "&lt;index&gt;-&lt;margin&gt;". For example, "2*(X+0.5)" gives leverage 2, an underlying
    /// from X and a margin of 0.5. The margin is taken exactly as written, with no percent scaling.
    /// </summary>
    private static void ParseFormula(LegViewModel lvm, string payoff)
    {
        if (payoff.EndsWith("Fixed", StringComparison.OrdinalIgnoreCase))
        {
            lvm.SubType.Value = eSubType.Fixed;
            // For a payoff such as "5.25 Fixed", the first token is in percent, so the strike
            // becomes 0.0525.
            lvm.Strike.Value = payoff.Split(' ')[0].ConvertToDecimal(CultureInfo.InvariantCulture) * 0.01m;
        }
        else
        {
            string[] parts = payoff.SplitAndTrim('*', StringSplitOptions.RemoveEmptyEntries);

            if (parts.Length == 2)
            {
                decimal leverage = parts[0].ConvertToDecimal(CultureInfo.InvariantCulture);
                lvm.Leverage.Value = leverage;
                payoff = parts[1].TrimStart('(').TrimEnd(')');
            }

            int spread = -1;
            // The text is split on '-' first, which leaves the spread sign at -1. Only when that
            // yields a single part is it split on '+' with the sign set to 1. Two tickers joined
            // by '+' throw InvalidOperationException.
            parts = payoff.SplitAndTrim('-', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 1)
            {
                parts = payoff.SplitAndTrim('+', StringSplitOptions.RemoveEmptyEntries);
                spread = 1;
            }

            RateUnderlying? pay = RateUnderlying.TryGetFromBloombergTicker(parts[0]);
            if (pay != null)
            {
                lvm.SetFromUnderlying(pay, true);
            }
            else
            {
                throw new InvalidOperationException("Unrecognized underlying " + parts[0]);
            }

            if (parts.Length == 2)
            {
                RateUnderlying? rec = RateUnderlying.TryGetFromBloombergTicker(parts[1]);
                if (rec != null)
                {
                    if (spread == -1)
                    {
                        SpreadUnderlying? sprd = SpreadUnderlying.TryGet(pay.Name + "-" + rec.Name);
                        if (sprd != null)
                        {
                            lvm.SubType.Value = eSubType.Spread;
                            lvm.Underlying.Value = sprd.Name;
                        }
                        else
                        {
                            throw new InvalidOperationException("Unrecognized spread " + pay.Name + "-" + rec.Name);
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException("Unrecognized pattern " + parts[0] + "+" + parts[1]);
                    }
                }
                else
                {
                    lvm.Margin.Value = spread * parts[1].ConvertToDecimal(CultureInfo.InvariantCulture);
                }
            }
        }
    }
}
