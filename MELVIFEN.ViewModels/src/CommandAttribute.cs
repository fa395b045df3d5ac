namespace MELVIFEN.ViewModels;

/// <summary>
/// Marks a command of a view model that shows as a button of its form: its icon, its order among the
/// buttons, whether it can be cancelled while it runs, whether the view model's status is checked first and
/// whether the log opens when it fails.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class CommandAttribute : PropertyAttribute
{
    public eIcon Icon { get; set; }
    public bool CanCancel { get; set; }
    public bool CheckStatus { get; set; }
    public bool OpenLogOnError { get; set; }
}
