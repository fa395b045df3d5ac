namespace MELVIFEN.FIX42
{
    /// <summary>
    /// HALTED, OPEN, CLOSED, PREOPEN, PRECLOSE. 
    /// </summary>
    public enum eTradSesStatus : int
    {
        HALTED = 1,
        OPEN = 2,
        CLOSED = 3,
        PREOPEN = 4,
        PRECLOSE = 5,
    }
}
