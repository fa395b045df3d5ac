namespace MELVIFEN.Data
{
    /// <summary>
    /// Values rise with severity (Debug -1 to FATAL 3), so numeric comparison orders levels.
    /// INFO and WARN are other names of Information and Warning.
    /// </summary>
    public enum eLogLevel { Information, Warning, Error, Debug = -1, INFO = Information, WARN = Warning, FATAL = 3 }
}
