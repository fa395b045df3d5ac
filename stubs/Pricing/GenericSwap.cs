// Stand-in for the pricing library (not held by this code base): a deal of one leg of the deal definition, with
// the members that the view models call. Discount factors are the Discounter's (QLNet's), forwards read from the
// underlying's curve, caps and floors, European options and swaptions priced with QLNet's Black formula.
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// Prices one leg of a deal definition: a fixed leg (notional × rate × coverage), a floating leg (forward plus
/// margin), a cap or floor (Black on each forward), an FRA (the settled difference of forward and rate), a cash
/// flow or an option's premium (its notional), an FX leg on a pair (notional × (forward − strike), in the pair's DOM
/// currency), an outright on an equity, a commodity or a crypto currency (notional × (forward − strike), in its
/// currency), a European option on one of these or a swaption (Black on its forward), or a CDS leg (its fee or its
/// protection, on the survival probabilities of its credit curve), each flow discounted to the market's date; the
/// notional's sign says whether it is received or paid, and an amortizing leg's notional is its Amortization's in each
/// period. Any other leg, and an option of another style or on another asset, it refuses (ThrowIfNotPriced).
/// </summary>
public sealed class GenericSwap(MELVIFENLeg leg, CRZCSA? csa, Discounter discounter) : Instrument
{
    public MELVIFENLeg Leg { get; } = leg;
    public CRZCSA? CSA { get; } = csa;
    public Discounter Discounter { get; } = discounter;

    /// <summary>
    /// The leg's present value.
    /// </summary>
    public override double Price(Market market, PricingParams pricingParams)
    {
        ThrowIfNotPriced();
        var notional = (double)Leg.Notional;
        if (IsOption)
            return PriceOption(market, Asset!);
        if (IsSwaption)
            return PriceSwaption(market, pricingParams);
        if (GetPayment(market) is { } payment)
            return PayDate <= market.PricingDate ? 0 : payment.Notional * payment.Rate * GetPayDiscountFactor(market);
        if (IsCDS)
            return PriceCDS(market, pricingParams);
        if (Leg.SubType == eSubType.FRA)
        {
            var (start, end) = FRAPeriod;
            var tau = Basis.BasisValue(start, end);
            var forward = GetForward(market, start, end, tau);
            return notional * tau * (forward - Strike) / (1 + tau * forward) * Discounter.GetDiscountFactor(market, start);
        }
        var periods = GetPeriods();
        return periods.Zip(GetNotionals(periods)).Where(p => p.First.Pay > market.PricingDate).Sum(p => p.Second * p.First.Coverage * GetRate(market, p.First) * Discounter.GetDiscountFactor(market, p.First.Pay));
    }

    /// <summary>
    /// Refuses what it does not price (NotSupportedException, naming it): an option or a swaption of another style than
    /// European (Asian, American, Parisian), an option on another asset than an FX pair, an equity, a commodity or a
    /// crypto currency (an FX basket), and a leg of no kind that it prices (naming its sub-type, family and type).
    /// </summary>
    void ThrowIfNotPriced()
    {
        var product = (IsOption || IsSwaption) && Leg.Option_Style is eOptionStyle.Asian or eOptionStyle.American or eOptionStyle.A or eOptionStyle.Parisian
            ? $"a {Leg.Type} of {Leg.Option_Style} style" : IsOption && Asset is null ? $"a {Leg.Type} on an {AssetUnderlyingBase.Get(Leg.Underlying ?? string.Empty).GetType().Name}"
            : IsSwaption || IsCash || Asset is not null || IsCDS || Leg.SubType == eSubType.FRA || IsRateLeg ? null : $"a leg of {Leg.SubType} ({Leg.Family}, {Leg.Type})";
        if (product is not null)
            throw new NotSupportedException($"The pricing stand-in does not price {product}.");
    }

    /// <summary>
    /// A European call or put on an FX pair, an equity, a commodity or a crypto currency: QLNet's Black formula on the
    /// asset's forward at its expiry, its strike and the at-the-money volatility of that expiry, discounted from its
    /// expiry on the curve of the currency the asset is quoted in.
    /// </summary>
    double PriceOption(Market market, AssetUnderlyingBase asset)
    {
        var expiry = Leg.Expiry_Date!.Value;
        if (expiry <= market.PricingDate)
            return 0;
        var stdDev = market.GetAssetVolatility(asset).GetSmile(expiry).GetAtmVolatility() * Math.Sqrt(AssetVolatility.GetTime(market.PricingDate, expiry));
        return GetAssetAmount(asset) * QLNet.Utils.blackFormula(Leg.Type == eType.Call ? QLNet.Option.Type.Call : QLNet.Option.Type.Put, Strike,
            GetForward(market, asset, expiry), stdDev, Discounter.GetDiscountFactor(market, asset.DOM.GetDiscountCurve(market), expiry));
    }

    /// <summary>
    /// A payer or receiver swaption on the swap of its schedule: QLNet's Black formula on the swap's forward rate (its
    /// par rate) with the at-the-money volatility of its currency for its expiry and the swap's tenor, times the
    /// swap's annuity, as <see cref="SwaptionStraddle"/> is priced.
    /// </summary>
    double PriceSwaption(Market market, PricingParams pricingParams)
    {
        var expiry = Leg.Expiry_Date!.Value;
        if (expiry <= market.PricingDate)
            return 0;
        var annuity = GetPeriods().Where(p => p.Pay > market.PricingDate).Sum(p => p.Coverage * Discounter.GetDiscountFactor(market, p.Pay));
        var tenor = new Period((int)Math.Round((Leg.ScheduleParams!.End_Date - Leg.ScheduleParams.Start_Date).Days / 365.25), ePeriod.Y);
        var stdDev = market.GetIRVolatility(Ccy!).GetAtmVolatility(expiry, tenor) * Math.Sqrt(AssetVolatility.GetTime(market.PricingDate, expiry));
        return (double)Leg.Notional * QLNet.Utils.blackFormula(Leg.Type == eType.PAYER ? QLNet.Option.Type.Call : QLNet.Option.Type.Put, Strike,
            Imply<double>(market, pricingParams), stdDev, annuity);
    }

    /// <summary>
    /// A leg paid once: a cash amount (its notional, at a rate of 1), or an FX leg's or an outright's exchange (its
    /// amount of the asset, at forward − strike on its pay date); null for another leg.
    /// </summary>
    (double Notional, double Rate)? GetPayment(Market market)
    {
        if (IsCash)
            return ((double)Leg.Notional, 1);
        return IsOption || Asset is not { } asset ? null : (GetAssetAmount(asset), GetForward(market, asset, PayDate) - Strike);
    }

    /// <summary>
    /// The amount of the asset a leg exchanges: its notional, or, in an FX pair's DOM currency, the FOR amount it buys
    /// at the strike.
    /// </summary>
    double GetAssetAmount(AssetUnderlyingBase asset) =>
        asset is FX fx && Currency.TryGet(Leg.Notional_CCY) == fx.DOM ? (double)Leg.Notional / Strike : (double)Leg.Notional;

    /// <summary>
    /// The discount factor of its pay date: on the curve of the currency its asset is quoted in, else its discounter's.
    /// </summary>
    double GetPayDiscountFactor(Market market) => Asset is { } asset
        ? Discounter.GetDiscountFactor(market, asset.DOM.GetDiscountCurve(market), PayDate) : Discounter.GetDiscountFactor(market, PayDate);

    /// <summary>
    /// A CDS leg's present value on its name's senior credit curve: with a margin, the fee leg, each flow weighted by
    /// the probability of survival to its period's end; without, the protection leg, paying 1 − recovery of the
    /// notional on a default in each period (the leg's recovery, held in its barrier, else the curve's).
    /// </summary>
    double PriceCDS(Market market, PricingParams pricingParams)
    {
        var curve = new CreditUnderlying(Leg.Underlying, eSeniority.SNR, Leg.Fixing_Ref).GetCreditCurve(market, pricingParams);
        var defaultCurve = curve.GetDefaultCurve(market.PricingDate);
        double Survival(DateTime date) => date <= market.PricingDate ? 1 : defaultCurve.survivalProbability(new QLNet.Date(date));
        var lossGivenDefault = 1 - ((double?)Leg.Barrier ?? curve.Recovery);
        var periods = GetPeriods();
        return periods.Zip(GetNotionals(periods)).Where(p => p.First.Pay > market.PricingDate).Sum(p => p.Second * Discounter.GetDiscountFactor(market, p.First.Pay)
            * (Leg.Margin is { } margin ? p.First.Coverage * (double)margin * Survival(p.First.End) : lossGivenDefault * (Survival(p.First.Start) - Survival(p.First.End))));
    }

    /// <summary>
    /// An asset's forward at a date as the market gives it: an FX pair's FX forward, a crypto currency's forward, the
    /// future of that month on a commodity's curve (its first contract before the curve, its last after), an equity's
    /// spot carried on its currency's discount curve.
    /// </summary>
    internal static double GetForward(Market market, AssetUnderlyingBase asset, DateTime date) => asset switch
    {
        FX fx => market.GetFXForward(fx, date),
        CryptoCurrency crypto => crypto.GetForward(market, date),
        Commodity => market.GetRawMarketData(new MarketDataId(eMarketDataType.CommodityCurveOvernightContribution, asset.Name)).Data.Tables[0].Rows
            .Select(r => (Month: FutureTenor.Parse(r.Field<string>(1)).GetFirstDayOfMonth(), Price: r.Field<double>(2))).OrderBy(p => p.Month)
            .Aggregate((found, p) => p.Month <= date ? p : found).Price,
        _ => market.GetSpot(asset) / Discounter.GetDiscountFactor(market, asset.Ccy.GetDiscountCurve(market), date),
    };

    /// <summary>
    /// Its value in a currency, at the market's FX spot, carried on its Discounter to the value date of the pricing parameters.
    /// </summary>
    public double Price(Market market, PricingParams pricingParams, Currency currency)
    {
        var price = Price(market, pricingParams) / Discounter.GetDiscountFactor(market, pricingParams.GetValueDate(market));
        if (Ccy is not { } ccy || ccy == currency || price == 0)
            return price;
        var fx = FX.GetInRightOrder(ccy, currency);
        return price * (fx.FOR == ccy ? market.GetFXSpot(fx) : 1 / market.GetFXSpot(fx));
    }

    /// <summary>
    /// The currency its price is in: the one its asset (an FX leg's, an outright's or an option's) is quoted in, a cash
    /// amount's pay currency, else its notional's, else the one it pays in.
    /// </summary>
    public Currency? Ccy => Asset?.DOM ?? (IsCash ? Currency.TryGet(Leg.Pay_CCY) : null) ?? Currency.TryGet(Leg.Notional_CCY) ?? Currency.TryGet(Leg.Pay_CCY);

    /// <summary>
    /// The FX pair, equity, commodity or crypto currency an FX leg or an outright (of sub-type FX) exchanges or a
    /// European option is on, or null for another leg.
    /// </summary>
    AssetUnderlyingBase? Asset => (Leg.SubType == eSubType.FX || IsOption) && !string.IsNullOrEmpty(Leg.Underlying)
        && AssetUnderlyingBase.TryGet(Leg.Underlying) is { } asset and (FX or Equity or Commodity or CryptoCurrency) ? asset : null;

    /// <summary>
    /// A European call or put on an asset, as an asset's option screen writes it.
    /// </summary>
    bool IsOption => Leg.Type is eType.Call or eType.Put && Leg.SubType == eSubType.IRCommodity;

    /// <summary>
    /// A swaption's or forward swaption's option leg, a payer or a receiver.
    /// </summary>
    bool IsSwaption => Leg.Family == eFamily.Swaption && Leg.Type is eType.PAYER or eType.RECEIVER && Leg.SubType == eSubType.IRFloater;

    /// <summary>
    /// A cash amount paid on its pay date: a cash flow, or an option's premium.
    /// </summary>
    bool IsCash => Leg.Type is eType.Cash or eType.FixedCashflow;

    /// <summary>
    /// A leg of fixed or floating rates, capped or floored, of a swap, a loan or a cross-currency or non-deliverable
    /// swap, which the schedule's periods pay.
    /// </summary>
    bool IsRateLeg => Leg.Family is eFamily.Leg or eFamily.Swap or eFamily.Xccy
        && Leg.Type is eType.Float or eType.FLOAT or eType.Fixed or eType.IRS or eType.FORWARD or eType.CAP or eType.FLOOR
        && Leg.SubType is eSubType.NONE or eSubType.FIXED or eSubType.OIS or eSubType.IBOR or eSubType.IR or eSubType.IRFixed or eSubType.IRFloater or eSubType.Libor;

    bool IsCDS => Leg.Family == eFamily.CDS && Leg.Type == eType.CDS;

    bool IsFixed => Leg.SubType is eSubType.IRFixed or eSubType.FIXED || Leg.Type is eType.Fixed or eType.FixedCashflow or eType.IRS;

    /// <summary>
    /// Whether its pricing reads a rate that Imply gives: an FX leg's, an outright's or an option's forward, a floating
    /// leg's index, a swaption's forward swap rate; not a cash amount's, a fixed rate's or a CDS leg's.
    /// </summary>
    public bool HasUnderlying => Asset is not null || !(IsCash || IsFixed || IsCDS);

    /// <summary>
    /// The date a leg paid once pays on: its schedule's end, else its flow's.
    /// </summary>
    DateTime PayDate => Leg.ScheduleParams?.End_Date ?? Leg.Flow_End_Date!.Value;

    /// <summary>
    /// The period an FRA settles: its schedule's, the dates its screen shows, else its flow's.
    /// </summary>
    (DateTime Start, DateTime End) FRAPeriod => Leg.ScheduleParams is { } schedule ? (schedule.Start_Date, schedule.End_Date) : (Leg.Flow_Start_Date!.Value, Leg.Flow_End_Date!.Value);

    /// <summary>
    /// The leg's par rate: the fixed rate whose flows are worth its floating flows (a swaption's forward swap rate); for
    /// an FX leg or an outright, the forward of its asset on its pay date, for an option at its expiry; for an FRA, the
    /// forward over its period.
    /// </summary>
    public T Imply<T>(Market market, PricingParams pricingParams) where T : INumber<T>
    {
        if (Asset is { } asset)
            return T.CreateChecked(GetForward(market, asset, IsOption ? Leg.Expiry_Date!.Value : PayDate));
        if (Leg.SubType == eSubType.FRA)
            return T.CreateChecked(GetForward(market, FRAPeriod.Start, FRAPeriod.End, Basis.BasisValue(FRAPeriod.Start, FRAPeriod.End)));
        var periods = GetPeriods().Where(p => p.Pay > market.PricingDate).ToArray();
        var annuity = periods.Sum(p => p.Coverage * Discounter.GetDiscountFactor(market, p.Pay));
        var floating = periods.Sum(p => p.Coverage * GetForward(market, p.Start, p.End, p.Coverage) * Discounter.GetDiscountFactor(market, p.Pay));
        return T.CreateChecked(floating / annuity);
    }

    /// <summary>
    /// The leg's flows, period by period, those already paid included; a cash amount's or an FX leg's or outright's
    /// exchange, its one flow on its pay date, as Price reads it; none for an option's or a swaption's leg, whose
    /// premium is its own leg's; refused as Price refuses.
    /// </summary>
    public IEnumerable<LegFlow> GetFlows(Market market)
    {
        ThrowIfNotPriced();
        if (IsOption || IsSwaption)
            yield break;
        if (GetPayment(market) is { } payment)
        {
            yield return new LegFlow(PayDate, PayDate, PayDate, 1, payment.Notional, payment.Rate, payment.Notional * payment.Rate, GetPayDiscountFactor(market));
            yield break;
        }
        var periods = GetPeriods();
        foreach (var (period, notional) in periods.Zip(GetNotionals(periods)))
        {
            var rate = GetRate(market, period);
            yield return new LegFlow(period.Start, period.End, period.Pay, period.Coverage, notional, rate, notional * period.Coverage * rate, Discounter.GetDiscountFactor(market, period.Pay));
        }
    }

    /// <summary>
    /// The notional of each period: the leg's, or, when it amortizes, its amortization's projected on the periods.
    /// </summary>
    double[] GetNotionals(IEnumerable<SchedulePeriod> periods) => Leg.AmortParams is not null && periods is Schedule schedule
        ? new Amortization(Leg).ProjectNotionals(schedule, Leg.Notional < 0)
        : [.. periods.Select(_ => (double)Leg.Notional)];

    double Strike => (double)(Leg.Strike ?? 0m);

    eBasis Basis => Leg.ScheduleParams?.Basis ?? Leg.Flow_Basis ?? eBasis.MM;

    /// <summary>
    /// The rate a period pays: the fixed rate, the forward plus the margin, or the cap's or floor's Black price
    /// per unit of coverage.
    /// </summary>
    double GetRate(Market market, SchedulePeriod period)
    {
        if (IsFixed)
            return Strike;
        var forward = GetForward(market, period.Start, period.End, period.Coverage);
        if (Leg.Type is eType.CAP or eType.FLOOR)
        {
            var expiry = (period.Start - market.PricingDate).TotalDays / 365.0;
            if (expiry <= 0)
                return Math.Max(0, Leg.Type == eType.CAP ? forward - Strike : Strike - forward);
            var stdDev = GetVolatility(market) * Math.Sqrt(expiry);
            return QLNet.Utils.blackFormula(Leg.Type == eType.CAP ? QLNet.Option.Type.Call : QLNet.Option.Type.Put, Strike, forward, stdDev);
        }
        return forward + (double)(Leg.Margin ?? 0m);
    }

    /// <summary>
    /// The forward rate over the period on the underlying's curve (the discount curve when it has none).
    /// </summary>
    double GetForward(Market market, DateTime start, DateTime end, double coverage)
    {
        var curve = market.TryGetRawMarketData(new MarketDataId(eMarketDataType.Yield_Curve, Leg.Underlying ?? string.Empty)) is null ? Discounter.CurveName : Leg.Underlying!;
        return (Discounter.GetDiscountFactor(market, curve, start) / Discounter.GetDiscountFactor(market, curve, end) - 1) / coverage;
    }

    /// <summary>
    /// The at-the-money volatility of the leg's currency: the first quote of its IR volatility's ATM table.
    /// </summary>
    double GetVolatility(Market market)
    {
        var ccy = Leg.Notional_CCY ?? Leg.Pay_CCY;
        var atm = market.GetRawMarketData(new MarketDataId(eMarketDataType.IR_Volatility, ccy)).Data.Tables[0];
        return atm.Rows[0].Field<double>(1);
    }

    /// <summary>
    /// The periods of the leg's schedule, or its one flow when it has no schedule, or none while it has neither dates
    /// (a new CDS's legs, until their dates are entered).
    /// </summary>
    IEnumerable<SchedulePeriod> GetPeriods()
    {
        if (Leg.ScheduleParams is null)
        {
            if (Leg.Flow_Start_Date is not { } start || Leg.Flow_End_Date is not { } end)
                return [];
            return [new SchedulePeriod(start, start, end, end, Basis.BasisValue(start, end), end)];
        }
        var calendar = Leg.Calendar ?? Calendar.WE;
        return new Schedule(Leg.ScheduleParams.Start_Date, Leg.ScheduleParams.End_Date, Leg.ScheduleParams.Period, Basis,
            calendar, calendar, Leg.Payment_Gap ?? Period._0B, Leg.Roll_Convention ?? eRoll.ModFoll, Leg.ScheduleParams.Stub, Leg.ScheduleParams.Schedule_Type, true,
            firstRegularRollDate: Leg.ScheduleParams.FirstRegularRollDate);
    }
}
