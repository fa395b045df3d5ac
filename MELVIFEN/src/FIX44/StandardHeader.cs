/*
 * Carries the message header as a FIXBase property bag that also implements IHeader: version, body
 * length, message type, sender and target routing IDs, sequence number, duplicate and resend
 * flags, timestamps and the hop list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class StandardHeader : FIXBase, IHeader
    {
        public string BeginString { get; set; }
        /// <summary>
        /// BodyLength, MsgType and MsgSeqNum are non-nullable, so a new header holds 0 or the enum
        /// default rather than being absent.
        /// </summary>
        public int BodyLength { get; set; }
        public eMsgType MsgType { get; set; }
        public eApplVerID? ApplVerID { get; set; }
        public string CstmApplVerID { get; set; }
        public string SenderCompID { get; set; }
        public string TargetCompID { get; set; }
        public string OnBehalfOfCompID { get; set; }
        public string DeliverToCompID { get; set; }
        /// <summary>
        /// Length for SecureData; the pair is not kept in step automatically, and the same holds
        /// for XmlDataLen and XmlData.
        /// </summary>
        public int? SecureDataLen { get; set; }
        public string SecureData { get; set; }
        public int MsgSeqNum { get; set; }
        public string SenderSubID { get; set; }
        public string SenderLocationID { get; set; }
        public string TargetSubID { get; set; }
        public string TargetLocationID { get; set; }
        public string OnBehalfOfSubID { get; set; }
        public string OnBehalfOfLocationID { get; set; }
        public string DeliverToSubID { get; set; }
        public string DeliverToLocationID { get; set; }
        public bool? PossDupFlag { get; set; }
        public bool? PossResend { get; set; }
        public UtcTimeStamp SendingTime { get; set; }
        public UtcTimeStamp OrigSendingTime { get; set; }
        public int? XmlDataLen { get; set; }
        public string XmlData { get; set; }
        public string MessageEncoding { get; set; }
        public int? LastMsgSeqNumProcessed { get; set; }

        /// <summary>
        /// Hop entries are written as Hop elements, and the list starts empty.
        /// </summary>
        [XmlElement(ElementName = "Hop")]
        public List<Hop> NoHops { get; set; } = new(); // NumInGroup
    }
}
