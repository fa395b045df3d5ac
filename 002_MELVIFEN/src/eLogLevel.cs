namespace MELVIFEN.Data
{
    /// <summary>
    /// Values 0 to 2 rise with severity, so numeric comparison orders levels.
    /// </summary>
    public enum eLogLevel { Information, Warning, Error, Debug = -1, INFO = Information, WARN = Warning, FATAL = 3 }
}
