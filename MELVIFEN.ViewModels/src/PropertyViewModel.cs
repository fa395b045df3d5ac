namespace MELVIFEN.ViewModels;

/// <summary>
/// A field of a form: a bindable value or a command. Its name, title and tooltip come from the property that
/// holds it and its [Property] or [Command] attribute; a change of its value is handed on to Next, then
/// NextAction (see <see cref="ViewModelBase.SetCalculationOrder"/>).
/// </summary>
public abstract class PropertyViewModel : ViewModelBase, IPropertyViewModel
{
    /// <inheritdoc/>
    public event EventHandler? ValueChanged;

    /// <summary>
    /// The name of the property that holds this field in its view model, or null when unknown.
    /// </summary>
    public string? PropertyName { get; set; }

    /// <summary>
    /// The attribute of the property that holds this field, or null when it has none.
    /// </summary>
    public PropertyAttribute? Attribute { get; set; }

    private string? _Title;
    /// <summary>
    /// The title shown beside the field: the attribute's title, else the property's name, read through
    /// the project's resources.
    /// </summary>
    public string? Title
    {
        get => _Title ?? GetText(Attribute?.Title ?? PropertyName);
        set => SetValue(ref _Title, value);
    }

    private string? _ToolTip;
    /// <summary>
    /// The tooltip of the field: the attribute's tooltip, read through the project's resources.
    /// </summary>
    public string? ToolTip
    {
        get => _ToolTip ?? GetText(Attribute?.ToolTip);
        set => SetValue(ref _ToolTip, value);
    }

    /// <summary>
    /// The values read on this thread while a default or eligible function is computed, or null when none is.
    /// </summary>
    [ThreadStatic]
    protected static HashSet<IPropertyViewModel>? Reading;

    /// <inheritdoc/>
    public IPropertyViewModel? Next { get; set; }

    /// <inheritdoc/>
    public Action? NextAction { get; set; }

    /// <inheritdoc/>
    public Func<bool>? IsEnabledFunc { get; set; }

    /// <summary>
    /// Whether the field can be edited: IsEnabledFunc, true when none is given.
    /// </summary>
    public bool IsEnabled => IsEnabledFunc?.Invoke() ?? true;

    private bool _IsReadOnly;
    /// <summary>
    /// Whether the field is shown but not edited: its editor takes no input, a bindable value refuses a value
    /// given to it and a command cannot run.
    /// </summary>
    public bool IsReadOnly
    {
        get => _IsReadOnly;
        set
        {
            if (SetValue(ref _IsReadOnly, value) && this is CommandViewModel command)
                command.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// The field's place in the tab order of its form: its attribute's order, else last.
    /// </summary>
    public int TabIndex => Attribute?.Order ?? int.MaxValue;

    /// <summary>
    /// Refreshes what the field computes, then, unless onlyThis, the fields chained after it.
    /// </summary>
    public virtual void Refresh(bool onlyThis = false)
    {
        OnPropertyChanged(nameof(IsEnabled));
        if (!onlyThis)
            OnValueChanged();
    }

    /// <summary>
    /// Raises ValueChanged, then refreshes Next and runs NextAction.
    /// </summary>
    protected void OnValueChanged()
    {
        ValueChanged?.Invoke(this, EventArgs.Empty);
        Next?.Refresh();
        NextAction?.Invoke();
    }
}
