namespace MELVIFEN.FIX
{
    /// <summary>
    /// Base of every FIX message, component and repeating group, in FIX 4.2 and 4.4 alike.
    /// </summary>
    public abstract class FIXBase
    {
    }
}
