namespace MELVIFEN.FIX42
{
    /// <summary>
    /// BusinessRejectReason (tag 380). OTHER is 0, so an unset field reads as OTHER.
    /// </summary>
    public enum eBusinessRejectReason : int
    {
        OTHER = 0,
        UNKNOWN_ID = 1,
        UNKNOWN_SECURITY = 2,
        UNSUPPORTED_MESSAGE_TYPE = 3,
        APPLICATION_NOT_AVAILABLE = 4,
        CONDITIONALLY_REQUIRED_FIELD_MISSING = 5,
    }
}
