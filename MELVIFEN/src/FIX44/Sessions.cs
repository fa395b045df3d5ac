/*
 * Declares the FIX44 session-level messages as property-only classes derived from Message. Each
 * one also implements the matching interface from MELVIFEN.FIX, so code typed against those
 * interfaces can accept these classes. Because this file has no using for MELVIFEN.FIX, the
 * interfaces and shared enums are written with their full names.
 */
using System.Collections.Generic;
using System.Reflection.PortableExecutable;
using System.Xml.Serialization;

namespace MELVIFEN.FIX44;

public class Logon: Message, MELVIFEN.FIX.ILogon
{
   public MELVIFEN.FIX.eEncryptMethod EncryptMethod
   { get; set; }
   /// <summary>
   /// HeartBtInt is a plain int, so an unassigned value is 0; nothing here checks its range.
   /// </summary>
   public int HeartBtInt
   { get; set; }
   public int? RawDataLength
   { get; set; }
   public string RawData
   { get; set; }
   public bool? ResetSeqNumFlag
   { get; set; }
   public int? NextExpectedMsgSeqNum
   { get; set; }
   public int? MaxMessageSize
   { get; set; }
   /// <summary>
   /// Accepted message types are written as repeated MsgTypeGrp elements.
   /// </summary>
   [XmlElement(ElementName = "MsgTypeGrp")]
   public List<MsgType> NoMsgTypes { get; set; } = new List<MsgType>();
   public bool? TestMessageIndicator
   { get; set; }
   public string Username
   { get; set; }
   public string Password
   { get; set; }
   public string DefaultApplVerID
   { get; set; }
}

public class TestRequest: Message, MELVIFEN.FIX.ITestRequest
{
   public string TestReqID
   { get; set; }
}

public class ResendRequest: Message, MELVIFEN.FIX.IResendRequest
{
   /// <summary>
   /// Both bounds are plain ints, with no check here on how BeginSeqNo and EndSeqNo relate.
   /// </summary>
   public int BeginSeqNo
   { get; set; }
   public int EndSeqNo
   { get; set; }
}

public class SequenceReset: Message, MELVIFEN.FIX.ISequenceReset
{
   public bool? GapFillFlag
   { get; set; }
   public int NewSeqNo
   { get; set; }
}

public class Reject: Message, MELVIFEN.FIX.IReject
{
   public int RefSeqNum
   { get; set; }
   public int? RefTagID
   { get; set; }
   public string RefMsgType
   { get; set; }
   public MELVIFEN.FIX.eSessionRejectReason? SessionRejectReason
   { get; set; }
   public string Text
   { get; set; }
   public int? EncodedTextLen
   { get; set; }
   public string EncodedText
   { get; set; }
}

public class Logout: Message, MELVIFEN.FIX.ILogout
{
   public string Text
   { get; set; }
   public int? EncodedTextLen
   { get; set; }
   public string EncodedText
   { get; set; }
}

public class Heartbeat: Message, MELVIFEN.FIX.IHeartbeat
{
   public string TestReqID
   { get; set; }
}
