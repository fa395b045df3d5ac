using System.Diagnostics;

namespace MELVIFEN;

/// <summary>
/// Helpers of the program: running an action whose failure must not stop the caller, opening a
/// file or a link, waiting for a condition.
/// </summary>
public static class Tools
{
    /// <summary>
    /// Runs the action; an exception it throws is logged through the GUI (the trace without one)
    /// and goes no further.
    /// </summary>
    public static void ExecuteSafely(Action action)
    {
        try
        {
            action();
        }
        catch (Exception ex)
        {
            if (Env.GUI is { } gui)
                gui.Log(ex, ex.Message);
            else
                MELVIFENTrace.Write(ex);
        }
    }

    /// <summary>
    /// Opens a file or a link with the program the system gives it.
    /// </summary>
    public static void StartProcess(string fileNameOrUrl) => Process.Start(new ProcessStartInfo(fileNameOrUrl) { UseShellExecute = true })?.Dispose();

    /// <summary>
    /// Tests the condition until it holds, waiting delay milliseconds between tries; false when it
    /// still fails after maxTries.
    /// </summary>
    public static bool Retry(Func<bool> condition, int maxTries = 10, int delay = 1000)
    {
        for (var i = 0; i < maxTries; i++)
        {
            if (condition())
                return true;
            Thread.Sleep(delay);
        }
        return false;
    }
}
