namespace MELVIFEN.FIX42
{
    /// <summary>
    /// MsgDirection (tag 385): S is -118 and R is -117.
    /// </summary>
    public enum eMsgDirection : int
    {
        SEND = -118,
        RECEIVE = -117,
    }
}
