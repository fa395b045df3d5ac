namespace MELVIFEN.FIX42
{
    /// <summary>
    /// PutOrCall (tag 201). PUT is 0, so an unset field reads as PUT.
    /// </summary>
    public enum ePutOrCall : int
    {
        PUT = 0,
        CALL = 1,
    }
}
