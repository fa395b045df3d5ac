namespace MELVIFEN.FIX42
{
    /// <summary>
    /// Must be one of NORMAL, FLASH, BACKGROUND.
    /// </summary>
    public enum eUrgency : int
    {
        NORMAL = 0,
        FLASH = 1,
        BACKGROUND = 2,
    }
}
