using System.Globalization;
using System.Xml.Serialization;

namespace MELVIFEN.FIX
{
    /// <summary>
    /// A FIX LocalMktDate field: a date in the local market's calendar, with no time. In XML it is
    /// the element text, in the form yyyy-MM-dd.
    /// </summary>
    public class LocalMarketDate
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
