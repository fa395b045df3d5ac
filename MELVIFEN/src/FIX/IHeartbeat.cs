namespace MELVIFEN.FIX
{
    /// <summary>
    /// A heartbeat; TestReqID is set when it answers a test request.
    /// </summary>
    public interface IHeartbeat : IMessage
    {
        string TestReqID { get; set; }
    }
}
