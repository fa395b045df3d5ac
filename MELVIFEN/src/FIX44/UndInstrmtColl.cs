using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// UndInstrmtColl class
    /// </summary>
    public class UndInstrmtColl: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(942)] UnderlyingInstrument
        /// </summary>
        public UnderlyingInstrument UnderlyingInstrument { get; set; }

        /// <summary>
        /// Field [Fld(953)] CollAction
        /// </summary>
        public eCollAction? CollAction { get; set; }

        #endregion
    }
}
