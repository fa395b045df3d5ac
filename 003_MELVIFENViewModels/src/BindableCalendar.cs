namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable calendar.
/// </summary>
public class BindableCalendar : BindableObject<Calendar>
{
    /// <summary>
    /// A calendar whose default is computed.
    /// </summary>
    public BindableCalendar(Func<Calendar> defaultValue) : base(defaultValue) { }

    /// <summary>
    /// The calendar.
    /// </summary>
    public Calendar CalendarValue => Value;
}
