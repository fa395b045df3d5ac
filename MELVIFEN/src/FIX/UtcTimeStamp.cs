using System.Globalization;
using System.Xml.Serialization;

namespace MELVIFEN.FIX
{
    /// <summary>
    /// A FIX UTCTimestamp field: a date and time in UTC. In XML it is the element text, in the
    /// ISO 8601 form yyyy-MM-ddTHH:mm:ss.fff.
    /// </summary>
    public class UtcTimeStamp
    {
        [XmlIgnore]
        public DateTime Value { get; set; }

        [XmlText]
        public string Text
        {
            get => Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
            set => Value = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }
    }
}
