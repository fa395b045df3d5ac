namespace MELVIFEN;

/// <summary>
/// An error message that does not hold the caller up: shown through the program's GUI, which the
/// caller waits for at most the timeout; without a GUI, written to the trace.
/// </summary>
public static class AutoClosingMessageBox
{
    public static void ShowError(string message, int timeoutInMilliseconds)
    {
        if (Env.GUI?.HasGUI != true)
        {
            MELVIFENTrace.Write(message, eLogLevel.Error);
            return;
        }
        Task.Run(() => Env.GUI.ShowMessageBox(message, "Error", eMessageBoxButton.OK, eMessageBoxImage.Error, eMessageBoxResult.OK)).Wait(timeoutInMilliseconds);
    }
}
