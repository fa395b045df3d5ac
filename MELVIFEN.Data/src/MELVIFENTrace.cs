using System.Diagnostics;

namespace MELVIFEN;

/// <summary>The program's log: messages and exceptions go to the trace listeners with their level.</summary>
public static class MELVIFENTrace
{
    public static void Write(string message, eLogLevel level = eLogLevel.Information)
    {
        var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}";
        switch (level)
        {
            case eLogLevel.Error or eLogLevel.FATAL:
                Trace.TraceError(line);
                break;
            case eLogLevel.Warning:
                Trace.TraceWarning(line);
                break;
            default:
                Trace.TraceInformation(line);
                break;
        }
    }

    public static void Write(Exception exception, string? message = null) =>
        Write((message is null ? "" : message + ": ") + exception, eLogLevel.Error);
}
