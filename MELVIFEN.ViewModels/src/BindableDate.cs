namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable date, given as a date or as a tenor from a reference date (such as the market's date).
/// </summary>
public class BindableDate : BindableObject<Tenor>
{
    readonly Func<DateTime> _referenceDate;

    /// <summary>
    /// A date whose default is computed, its tenors counted from referenceDate.
    /// </summary>
    public BindableDate(Func<DateTime> defaultDate, Func<DateTime> referenceDate) : base(() => new Tenor(defaultDate())) => _referenceDate = referenceDate;

    /// <summary>
    /// The date: the date given, or the tenor counted from the reference date (weekends skipped).
    /// </summary>
    /// <summary>
    /// A date whose default may be none (a null default leaves the value unset).
    /// </summary>
    public BindableDate(Func<DateTime?> defaultDate, Func<DateTime> referenceDate) : base(() => defaultDate() is { } date ? new Tenor(date) : null!) => _referenceDate = referenceDate;

    /// <summary>
    /// Sets the value to the date.
    /// </summary>
    public void SetValue(DateTime date) => Value = new Tenor(date);

    public DateTime Date => Value.AbsoluteDate ?? (Value.Period is { } period ? Calendar.WE.AddGap(_referenceDate(), period) : Value.FutureTenor!.GetFirstDayOfMonth());
}
