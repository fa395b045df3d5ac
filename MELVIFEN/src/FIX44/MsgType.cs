using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// MsgType class
    /// </summary>
    public class MsgType: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(372)] RefMsgType
        /// </summary>
        public string RefMsgType { get; set; }

        /// <summary>
        /// Field [Fld(385)] MsgDirection
        /// </summary>
        public eMsgDirection? MsgDirection { get; set; }

        /// <summary>
        /// Field [Fld(1131)] RefApplVerID
        /// </summary>
        public string RefApplVerID { get; set; }

        /// <summary>
        /// Field [Fld(1132)] RefCstmApplVerID
        /// </summary>
        public string RefCstmApplVerID { get; set; }

        #endregion
    }
}
