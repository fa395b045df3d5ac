using System.Globalization;
using System.Xml.Serialization;

namespace MELVIFEN.FIX
{
    /// <summary>
    /// A FIX UTCDateOnly field: a date in UTC, with no time. In XML it is the element text, in the
    /// form yyyy-MM-dd.
    /// </summary>
    public class UtcDateOnly
    {
        [XmlIgnore]
        public DateOnly Value { get; set; }

        [XmlText]
        public string Text
        {
            get => Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            set => Value = DateOnly.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
