using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable calendar, saved by its name.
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

    /// <inheritdoc/>
    public override XElement Serialize(string propertyName, eSerializationLevel level) => new(propertyName, Value?.Name);

    /// <inheritdoc/>
    public override void Deserialize(XElement xml)
    {
        if (!xml.IsEmpty)
            Value = Calendar.Get(xml.Value);
    }
}
