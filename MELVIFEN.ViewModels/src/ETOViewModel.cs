namespace MELVIFEN.ViewModels;

/// <summary>
/// The break clauses (early termination options) of a deal: a mandatory break date, or optional breaks every
/// Periodicity from RefDate plus First_Period, with the calendars and gaps of their expiry, valuation and cash
/// settlement, and the curve that discounts them. It is written to and read from the deal definition's CRZETO;
/// a deal with neither a break date nor a reference date has none.
/// </summary>
public sealed class ETOViewModel : ViewModelBase
{
    public BindableObject<DateTime?> MandatoryBreakDate { get; } = new((DateTime?)null) { PropertyName = nameof(MandatoryBreakDate) };
    public BindableObject<DateTime?> RefDate { get; } = new((DateTime?)null) { PropertyName = nameof(RefDate) };
    public BindableObject<Period> First_Period { get; } = new(Period.Dummy) { PropertyName = nameof(First_Period) };
    public BindableObject<Period> Periodicity { get; } = new(Period.Dummy) { PropertyName = nameof(Periodicity) };
    public BindableCalendar Expiry_Calendar { get; } = new(() => Calendar.NONE) { PropertyName = nameof(Expiry_Calendar) };
    public BindableObject<Period> Expiry_Gap { get; } = new(Period.Dummy) { PropertyName = nameof(Expiry_Gap) };
    public BindableCalendar Valuation_Calendar { get; } = new(() => Calendar.NONE) { PropertyName = nameof(Valuation_Calendar) };
    public BindableObject<Period> Valuation_Gap { get; } = new(Period.Dummy) { PropertyName = nameof(Valuation_Gap) };
    public BindableCalendar CashSettlement_Calendar { get; } = new(() => Calendar.NONE) { PropertyName = nameof(CashSettlement_Calendar) };
    public BindableObject<Period> CashSettlement_Gap { get; } = new(Period.Dummy) { PropertyName = nameof(CashSettlement_Gap) };
    public BindableObject<string> Discount { get; } = new(string.Empty) { PropertyName = nameof(Discount) };

    /// <summary>
    /// The break clauses as the deal definition holds them, or null when the deal has none.
    /// </summary>
    public CRZETO? ToCRZETO() => MandatoryBreakDate.Value is null && RefDate.Value is null ? null : new()
    {
        MandatoryBreakDate = MandatoryBreakDate.Value,
        RefDate = RefDate.Value,
        First_Period = First_Period.Value,
        Periodicity = Periodicity.Value,
        Expiry_Calendar = Expiry_Calendar.Value,
        Expiry_Gap = Expiry_Gap.Value,
        Valuation_Calendar = Valuation_Calendar.Value,
        Valuation_Gap = Valuation_Gap.Value,
        CashSettlement_Calendar = CashSettlement_Calendar.Value,
        CashSettlement_Gap = CashSettlement_Gap.Value,
        Discount = Discount.Value,
    };

    /// <summary>
    /// Sets the break clauses from the deal definition's, when it has some.
    /// </summary>
    public void FromCRZETO(CRZETO? eto)
    {
        if (eto is null)
            return;
        MandatoryBreakDate.SetValue(eto.MandatoryBreakDate);
        RefDate.SetValue(eto.RefDate);
        First_Period.SetValue(eto.First_Period);
        Periodicity.SetValue(eto.Periodicity);
        Expiry_Calendar.SetValue(eto.Expiry_Calendar);
        Expiry_Gap.SetValue(eto.Expiry_Gap);
        Valuation_Calendar.SetValue(eto.Valuation_Calendar);
        Valuation_Gap.SetValue(eto.Valuation_Gap);
        CashSettlement_Calendar.SetValue(eto.CashSettlement_Calendar);
        CashSettlement_Gap.SetValue(eto.CashSettlement_Gap);
        Discount.SetValue(eto.Discount);
    }
}
