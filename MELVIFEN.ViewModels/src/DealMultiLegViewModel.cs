namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal of several legs, each edited on its own (swaps, multi-leg deals): a new swap gets a fixed leg (the IR
/// sub-type, whose rate the legs' defaults set at par) and a floating leg on the standard rate of the currency (the
/// OIS sub-type, as the legs' defaults name it), the floating leg first (Legs[0], as the swap's view shows it); a
/// new floating loan, the fixed leg first and its floating leg received (the loan views label a loan's later rows
/// its fixed leg or its float leg); a new multi-leg deal, one fixed leg.
/// </summary>
public class DealMultiLegViewModel : DealViewModel
{
    public DealMultiLegViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }

    public DealMultiLegViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var fixedLeg = CreateLeg(eSubType.IR, eType.IRS, eBuySell.Buy);
        if (Type == eDealType.Multi_Leg)
            AddLegs(fixedLeg);
        else if (Type == eDealType.Loan_Float)
            AddLegs(CreateLeg(eSubType.IR, eType.IRS, eBuySell.Sell), CreateLeg(eSubType.OIS, eType.Float, eBuySell.Buy));
        else
        {
            AddLegs(fixedLeg, CreateLeg(eSubType.OIS, eType.Float, eBuySell.Sell));
            Legs.Move(1, 0);
        }
    }

    /// <summary>
    /// The deal's terms are on its second leg (Legs[1]) for the types whose legs CreateLegs makes here (a swap's or a
    /// callable's fixed leg, a loan's fixed or floating leg); the types whose screens create their own legs, and a
    /// multi-leg deal, have them on their first.
    /// </summary>
    public override LegViewModel? MainLeg => Legs.Count > 1 && Type is not (eDealType.Multi_Leg or eDealType.Basis_Swap or eDealType.Cross_Currency_Swap
        or eDealType.Non_Deliverable_Swap or eDealType.Non_Deliverable_Xccy_Swap or eDealType.Fx_Swap or eDealType.ZC_Inflation_Swap or eDealType.Equity_Swap
        or eDealType.Fx_AutoCallable or eDealType.Equity_AutoCallable or eDealType.Commodity_AutoCallable or eDealType.Crypto_AutoCallable) ? Legs[1] : base.MainLeg;

    /// <summary>
    /// Adds the legs with their defaults, those after the first starting with it on its notional: the defaults
    /// alone would start a leg on a rate a year later, and give an OIS leg a tenth of the notional.
    /// </summary>
    protected void AddLegs(params LegViewModel[] legs)
    {
        Legs.Add(legs[0]);
        ApplyDefaults();
        foreach (var leg in legs.Skip(1))
        {
            if (legs[0].Flow_Start_Date.Value is not null)
                leg.Flow_Start_Date.SetValue(legs[0].Flow_Start_Date.Date);
            leg.Notional.SetValue(legs[0].Notional_);
            Legs.Add(leg);
        }
        ApplyDefaults();
    }

    /// <summary>
    /// A swap leg of the sub-type and type, paid or received.
    /// </summary>
    protected LegViewModel CreateLeg(eSubType subType, eType type, eBuySell payRec)
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Leg);
        leg.SubType.SetValue(subType);
        leg.Type.SetValue(type);
        leg.Pay_Rec.SetValue(payRec);
        return leg;
    }

    /// <summary>
    /// Whether some notional of NotionalCollection was customized.
    /// </summary>
    public BindableObject<bool> HasCustomizedNotionals { get; } = new(false) { PropertyName = nameof(HasCustomizedNotionals) };

    Collection<NotionalViewModel>? _notionals;

    /// <summary>
    /// The notional from each roll date of the first leg, its notional unless customized: rows are added and
    /// removed as the schedule changes, and keep their values.
    /// </summary>
    public Collection<NotionalViewModel> NotionalCollection
    {
        get
        {
            _notionals ??= new(eAction.None, eBehaviour.None, null, this);
            var leg = Legs.FirstOrDefault();
            var schedule = leg?.ToMELVIFENLeg().ScheduleParams;
            var rollDates = schedule is null ? [] : Schedule.GetRollDates(schedule.Start_Date, schedule.End_Date, schedule.Period, schedule.Stub, schedule.Schedule_Type ?? eSchedule.STD, false).ToList();
            if (!rollDates.SequenceEqual(_notionals.Select(n => n.RollDate)))
            {
                var rows = _notionals.ToDictionary(n => n.RollDate);
                _notionals.Set(rollDates.Select(d => rows.GetValueOrDefault(d) ?? new NotionalViewModel(d, () => Legs.FirstOrDefault()?.Notional_ ?? 0m)));
            }
            return _notionals;
        }
    }

    /// <inheritdoc/>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        base.InitLegs(dealDefinition);
        var customized = dealDefinition.CustomizedNotionals.ToDictionary(n => n.Roll_Date, n => n.Notional);
        if (customized.Count == 0)
            return;
        foreach (var row in NotionalCollection)
            if (customized.TryGetValue(row.RollDate, out var notional))
                row.Notional.SetValue(notional);
        HasCustomizedNotionals.SetValue(true);
    }

    /// <inheritdoc/>
    public override DealDefinition GetDealDefinition()
    {
        var definition = base.GetDealDefinition();
        foreach (var row in _notionals?.Where(n => !n.Notional.IsDefault) ?? [])
            definition.CustomizedNotionals.Add(new MELVIFENCustomizedNotional { Roll_Date = row.RollDate, Notional = row.Notional.Value });
        return definition;
    }

    /// <summary>
    /// The fields that all the legs hold at the same value.
    /// </summary>
    public IEnumerable<string> GetCommonLegProperties() =>
        LegViewModel.AllProperties.Where(p => Legs.Select(l => l.GetProperty(p).GetValue()).Distinct().Count() == 1);
}
