using System.Diagnostics;
using System.Windows;
using MELVIFEN.ViewModels;

namespace IXLATRA;

/// <summary>
/// Forwards the program's trace (MELVIFENTrace's lines, each with its time and level) to the log window's
/// model, on the UI thread.
/// </summary>
public class LogTraceListener : TraceListener
{
    public override void TraceEvent(TraceEventCache? eventCache, string source, TraceEventType eventType, int id, string? message) => WriteLine(message);

    public override void Write(string? message) => WriteLine(message);

    public override void WriteLine(string? message) => Application.Current?.Dispatcher.InvokeAsync(() => LogViewModel.Instance.Messages.Add(message ?? string.Empty));
}
