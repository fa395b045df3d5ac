using System.Collections.ObjectModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The log window's model: the messages that the program writes through its GUI (IGUI.Log), oldest
/// first, each with its time and level.
/// </summary>
public sealed class LogViewModel : ViewModelBase
{
    public static LogViewModel Instance { get; } = new();

    public ObservableCollection<string> Messages { get; } = [];

    public void AddMessage(string message, eLogLevel level) =>
        Messages.Add($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {message}");

    public void AddMessage(Exception err, string message) =>
        AddMessage(string.IsNullOrEmpty(message) ? err.ToString() : $"{message}: {err}", eLogLevel.Error);
}
