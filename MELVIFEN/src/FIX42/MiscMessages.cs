/*
 * Defines the FIX 4.2 message base and two administrative messages as plain data classes. Message
 * holds a Header plus a map of extra string values keyed by integer, and GetMsgType reads the type
 * from that header; Logon and TestRequest add their own fields on top of it.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;
using static MELVIFEN.FIX42.Logon;

namespace MELVIFEN.FIX42
{
    #region base classes

    /// <summary>
    /// Groups together all FIX.4.2 message components
    /// </summary>
    public class Message : FIXBase, IMessage
    {
        public Header Header { get; set; }

        public Dictionary<int, string> OtherFields { get; } = new Dictionary<int, string>();
        /// <summary>
        /// Exposes the same Header object through the IHeader interface rather than a copy, so
        /// changes made through either property are seen by both.
        /// </summary>
        public IHeader IHeader => Header;

        /// <summary>
        /// Reads MsgType straight from Header, so Header must be set first; on a Message whose
        /// Header is null this throws NullReferenceException.
        /// </summary>
        public string GetMsgType()
        {
            return Header.MsgType;
        }

    }
    #endregion

    #region administrative
    public class Logon : Message, ILogon
    {

        public eEncryptMethod EncryptMethod { get; set; }
        public int HeartBtInt { get; set; }
        public int? RawDataLength { get; set; }
        public string RawData { get; set; }
        public bool? ResetSeqNumFlag { get; set; }
        public int? MaxMessageSize { get; set; }

        public List<NoMsgTypesGroup> NoMsgTypes { get; set; } = new List<NoMsgTypesGroup>();

        public class NoMsgTypesGroup : FIXBase
        {
            public string RefMsgType { get; set; }
            public eMsgDirection? MsgDirection { get; set; }
        }
    }

    public class TestRequest : Message, ITestRequest
    {
        public string TestReqID { get; set; }
    }
    #endregion

}
