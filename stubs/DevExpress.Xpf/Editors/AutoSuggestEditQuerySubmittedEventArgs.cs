// Stand-in for DevExpress WPF: the text submitted to a suggesting editor.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class AutoSuggestEditQuerySubmittedEventArgs : RoutedEventArgs
{
    public AutoSuggestEditQuerySubmittedEventArgs(string text)
    {
        Text = text;
    }

    public string Text { get; }
}
