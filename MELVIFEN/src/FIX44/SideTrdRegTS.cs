using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// SideTrdRegTS class
    /// </summary>
    public class SideTrdRegTS: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(769)] SideTrdRegTimestamp
        /// </summary>
        public UtcTimeStamp SideTrdRegTimestamp { get; set; }

        /// <summary>
        /// Field [Fld(770)] SideTrdRegTimestampType
        /// </summary>
        public int? SideTrdRegTimestampType { get; set; }

        /// <summary>
        /// Field [Fld(771)] SideTrdRegTimestampSrc
        /// </summary>
        public string SideTrdRegTimestampSrc { get; set; }

        #endregion
    }
}
