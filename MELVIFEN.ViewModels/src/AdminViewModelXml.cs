using System.Collections.Specialized;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The administration window's message listener, shown by AdminViewXml: the program's messages (the log's) are
/// written into Output as they come, from the moment it is opened.
/// </summary>
[ViewModel(Category = eViewModelCategory.Tools, Title = "Messages", ToolTip = "The program's messages as they come", Icon = eIcon.Script)]
public sealed class AdminViewModelXml : MessageListenerViewModel, IAdminViewModel
{
    /// <summary>
    /// A listener of the given administration window.
    /// </summary>
    public AdminViewModelXml(AdminViewModel parent) : base(parent) =>
        LogViewModel.Instance.Messages.CollectionChanged += OnMessages;

    void OnMessages(object? sender, NotifyCollectionChangedEventArgs e)
    {
        foreach (var message in e.NewItems?.OfType<string>() ?? [])
            Output += message + Environment.NewLine;
    }
}
