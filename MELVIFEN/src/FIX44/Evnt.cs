using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// Evnt class
    /// </summary>
    public class Evnt: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(865)] EventType
        /// </summary>
        public eEventType? EventType { get; set; }

        /// <summary>
        /// Field [Fld(866)] EventDate
        /// </summary>
        public LocalMarketDate EventDate { get; set; }

        /// <summary>
        /// Field [Fld(867)] EventPx
        /// </summary>
        public decimal? EventPx { get; set; }

        /// <summary>
        /// Field [Fld(868)] EventText
        /// </summary>
        public string EventText { get; set; }

        #endregion
    }
}
