namespace MELVIFEN.ViewModels;

/// <summary>
/// A question put to the user in a message box: the answer is Result (null until given), and ApplyToAll
/// tells whether it stands for the questions of the same kind that follow.
/// </summary>
public sealed class MessageBoxViewModel : ViewModelBase
{
    /// <summary>
    /// A question whose answer starts as the default result (Yes or OK true, No false, otherwise none).
    /// </summary>
    public MessageBoxViewModel(string text, string caption, eMessageBoxButton button, eMessageBoxResult defaultResult)
    {
        Text = text;
        Caption = caption;
        Button = button;
        Result = defaultResult switch
        {
            eMessageBoxResult.Yes or eMessageBoxResult.OK => true,
            eMessageBoxResult.No => false,
            _ => null,
        };
    }

    public string Text { get; }
    public string Caption { get; }
    public eMessageBoxButton Button { get; }

    private bool? _Result;
    /// <summary>
    /// The answer: true for yes, false for no.
    /// </summary>
    public bool? Result
    {
        get => _Result;
        set => SetValue(ref _Result, value);
    }

    private bool _ApplyToAll;
    /// <summary>
    /// Whether the answer stands for the questions of the same kind that follow.
    /// </summary>
    public bool ApplyToAll
    {
        get => _ApplyToAll;
        set => SetValue(ref _ApplyToAll, value);
    }
}
