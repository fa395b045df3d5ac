/*
 * Names the states of a FIX session, from disconnected through logon, resend and test-request
 * handling to logout and normal active running.
 */
namespace MELVIFEN.FIX
{
    public enum eSessionState
    {
        /// <summary>
        /// Listed first, so this is the value 0 and the default of the enum.
        /// </summary>
        Disconnected_NoConnectionToday,
        Disconnected_ConnectionToday,
        DetectBrokenNetworkConnection,
        AwaitingConnection,
        InitiateConnection,
        NetworkConnectionEstablished,
        InitiationLogonSent,
        InitiationLogonReceived,
        InitiationLogonResponse,
        HandleResendRequest,
        ReceiveMsgSeqNumTooHigh,
        Awaiting_Processing_ResponseToResendRequest,
        NoMessagesReceivedInInterval,
        Awaiting_Processing_ResponseToTestRequest,
        ReceiveLogoutMessage,
        InitiateLogoutProcess,
        Active_Normal_Session
    }
}
