namespace MELVIFEN
{
    /// <summary>
    /// Values 0 to 2 rise with severity, so numeric comparison orders levels.
    /// </summary>
    public enum eLogLevel { Information, Warning, Error }
}
