namespace MELVIFEN.FIX44
{
    /// <summary>
    /// HaltReason (tag 327). All codes are letters, so every value is negative and there are
    /// gaps between them.
    /// </summary>
    public enum eHaltReason : int
    {
        OrderImbalance = -108,
        EquipmentChangeover = -123,
        NewsPending = -115,
        NewsDissemination = -103,
        OrderInflux = -104,
        AdditionalInformation = -112,
    }
}
