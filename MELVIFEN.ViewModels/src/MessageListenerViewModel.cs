namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen that listens for messages and writes them into Output as they come.
/// </summary>
public abstract class MessageListenerViewModel(ContainerViewModel parent) : DockableViewModel(parent)
{
    private string _Output = string.Empty;
    /// <summary>
    /// The messages heard so far.
    /// </summary>
    public string Output
    {
        get => _Output;
        set => SetValue(ref _Output, value);
    }
}
