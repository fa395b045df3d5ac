using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// ExpirationQty class
    /// </summary>
    public class ExpirationQty: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(982)] ExpirationQtyType
        /// </summary>
        public eExpirationQtyType? ExpirationQtyType { get; set; }

        /// <summary>
        /// Field [Fld(983)] ExpQty
        /// </summary>
        public decimal? ExpQty { get; set; }

        #endregion
    }
}
