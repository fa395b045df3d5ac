/*
 * Declares contracts for session-level messages: a header of routing and sequencing properties, a
 * base message exposing that header and its type string, sub-interfaces adding logon, test,
 * resend, sequence-reset and reject fields, and a logout text contract. Only properties and one
 * method are declared, so implementations supply all behaviour.
 */
namespace MELVIFEN.FIX
{
    public interface IHeader
    {
        string BeginString { get; set; }
        string SenderCompID { get; set; }
        string SenderSubID { get; set; }
        string SenderLocationID { get; set; }
        string TargetCompID { get; set; }
        string TargetSubID { get; set; }
        string TargetLocationID { get; set; }
        int MsgSeqNum { get; set; }
        /// <summary>
        /// The nullable flags keep three states apart: unset as null, explicit true and explicit
        /// false.
        /// </summary>
        bool? PossDupFlag { get; set; }
        bool? PossResend { get; set; }
        UtcTimeStamp SendingTime { get; set; }
        UtcTimeStamp OrigSendingTime { get; set; }
        int? LastMsgSeqNumProcessed { get; set; }
    }

    public interface IMessage
    {
        IHeader IHeader { get; }
        string GetMsgType();
    }

    public interface ILogon : IMessage
    {
        bool? ResetSeqNumFlag { get; set; }
        int HeartBtInt { get; set; }
    }

    public interface ILogout
    {
        string Text { get; set; }
    }

    public interface ITestRequest : IMessage
    {
        string TestReqID { get; set; }
    }

    public interface IResendRequest : IMessage
    {
        int BeginSeqNo { get; set; }
        int EndSeqNo { get; set; }
    }

    public interface ISequenceReset : IMessage
    {
        bool? GapFillFlag { get; set; }
        int NewSeqNo { get; set; }

    }

    public interface IReject : IMessage
    {
        string RefMsgType { get; set; }
        eSessionRejectReason? SessionRejectReason { get; set; }
        string Text { get; set; }
    }

    /// <summary>
    /// With no explicit values the members number 0 to 6 in declaration order, so NONE_OTHER is 0
    /// and is also the type's default.
    /// </summary>
    public enum eEncryptMethod
    {
        NONE_OTHER,
        PKCS,
        DES,
        PKCSDES,
        PGPDES,
        PGPDESMD5,
        PEMDESMD5
    }
}
