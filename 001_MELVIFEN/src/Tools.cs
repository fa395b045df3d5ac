using System.Diagnostics;

namespace MELVIFEN;

/// <summary>
/// Small helpers that the program's layers share.
/// </summary>
public static class Tools
{
    /// <summary>
    /// Opens a file or an address (http://, file:///) with the program the system gives it, as a
    /// double-click would.
    /// </summary>
    public static void StartProcess(string fileOrUri)
    {
        using var process = Process.Start(new ProcessStartInfo(fileOrUri) { UseShellExecute = true });
    }
}
