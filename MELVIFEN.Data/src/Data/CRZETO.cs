namespace MELVIFEN.Data;

/// <summary>
/// The early termination options (break clauses) of a deal: a mandatory break date, or optional
/// breaks every Periodicity from RefDate plus First_Period, with the calendars and gaps of their
/// expiry, valuation and cash settlement, and the curve that discounts them.
/// </summary>
public sealed class CRZETO : MELVIFENSerializableBase
{
    public DateTime? MandatoryBreakDate { get; set; }

    public DateTime? RefDate { get; set; }

    public Period First_Period { get; set; } = Period.Dummy;

    public Period Periodicity { get; set; } = Period.Dummy;

    public Calendar Expiry_Calendar { get; set; } = Calendar.NONE;

    public Period Expiry_Gap { get; set; } = Period.Dummy;

    public Calendar Valuation_Calendar { get; set; } = Calendar.NONE;

    public Period Valuation_Gap { get; set; } = Period.Dummy;

    public Calendar CashSettlement_Calendar { get; set; } = Calendar.NONE;

    public Period CashSettlement_Gap { get; set; } = Period.Dummy;

    public string Discount { get; set; } = string.Empty;
}
