using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Base of every view model: change notification, the errors that a screen shows (IDataErrorInfo) and
/// checks before it runs (IValidate), the parent that holds it, and its save to XML: its bindable values and
/// the properties marked [Property] or [SerializeIf] are written as elements named after them, unless a
/// SerializeIf condition leaves them out at that level (see GetSerializedProperties); Deserialize reads them back.
/// </summary>
public abstract class ViewModelBase : INotifyPropertyChanged, IDataErrorInfo, IValidate, ICRZSerializable
{
    /// <inheritdoc/>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged for the given property (the caller when none is given).
    /// </summary>
    public void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Same as <see cref="OnPropertyChanged"/>.
    /// </summary>
    public void NotifyPropertyChanged(string propertyName) => OnPropertyChanged(propertyName);

    /// <summary>
    /// Sets the field and raises PropertyChanged when the value differs; returns whether it did.
    /// </summary>
    public bool SetValue<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
            return false;
        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    private ViewModelBase? _Parent;
    /// <summary>
    /// The view model that holds this one, or null for a root.
    /// </summary>
    [Parent]
    public ViewModelBase? Parent
    {
        get => _Parent;
        set => SetValue(ref _Parent, value);
    }

    private string? _Error;
    /// <summary>
    /// The error of the view model as a whole, or null when it has none.
    /// </summary>
    public string? Error
    {
        get => _Error;
        set => SetValue(ref _Error, value);
    }

    /// <summary>
    /// The error of the named property: the error of the bindable value that it holds, if any.
    /// </summary>
    public virtual string? this[string columnName] =>
        (GetType().GetInstanceProperties().FirstOrDefault(p => p.Name == columnName)?.GetValue(this) as IBindableObject)?.Error;

    /// <summary>
    /// Throws when the view model holds an error, with that error as message.
    /// </summary>
    public virtual void Validate()
    {
        if (!string.IsNullOrEmpty(Error))
            throw new InvalidOperationException(Error);
    }

    /// <summary>
    /// Chains the given values: a change of one refreshes the next ones in turn (their default and
    /// eligible values).
    /// </summary>
    public void SetCalculationOrder(params IPropertyViewModel[] properties)
    {
        for (int i = 0; i < properties.Length - 1; i++)
            properties[i].Next = properties[i + 1];
    }

    /// <summary>
    /// Chains the given values as <see cref="SetCalculationOrder"/>, then runs finalAction after the
    /// last one is refreshed.
    /// </summary>
    public void SetCalculationOrderAndFinalAction(IPropertyViewModel[] properties, Action finalAction)
    {
        SetCalculationOrder(properties);
        properties[^1].NextAction = finalAction;
    }

    /// <summary>
    /// Shows the view model in the given window (a dialog box when isDialogBox) through the program's GUI;
    /// returns how the window was closed.
    /// </summary>
    public bool ShowWindow(bool isDialogBox, eWindow window, string? caption = null) => Env.GUI.ShowWindow(this, isDialogBox, window, caption);

    /// <summary>
    /// A command on the given action, executable when canExecute (if given) says so.
    /// </summary>
    protected AsyncRelayCommand CreateCommand(Action execute, Func<bool>? canExecute = null) =>
        new(_ => execute(), canExecute is null ? null : _ => canExecute()) { Parent = this };

    /// <summary>
    /// A command on the given action taking the command's parameter.
    /// </summary>
    protected AsyncRelayCommand CreateCommand(Action<object?> execute, Func<bool>? canExecute = null) =>
        new(execute, canExecute is null ? null : _ => canExecute()) { Parent = this };

    /// <summary>
    /// A title or tooltip read through the project's resources: a key that they hold gives its text, any
    /// other text stands as it is.
    /// </summary>
    protected static string? GetText(string? key) =>
        string.IsNullOrEmpty(key) ? key : Resources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? key;

    /// <summary>
    /// A copy, made through the save to XML, of a view model built with no constructor argument.
    /// </summary>
    public virtual ViewModelBase Clone() => this.BaseClone();

    #region Serialization
    /// <summary>
    /// The properties that are saved: the bindable values and lists (commands aside), and the properties
    /// marked [Property] or [SerializeIf]; never those marked [Parent]; at a given level, but for those whose
    /// SerializeIf condition leaves them out.
    /// </summary>
    protected IEnumerable<PropertyInfo> GetSerializedProperties(eSerializationLevel? level) =>
        GetType().GetInstanceProperties().Where(p => !p.IsDefined(typeof(ParentAttribute), true) && !typeof(CommandViewModel).IsAssignableFrom(p.PropertyType)
            && (typeof(PropertyViewModel).IsAssignableFrom(p.PropertyType) || p.IsDefined(typeof(PropertyAttribute), true) || p.IsDefined(typeof(SerializeIfAttribute), true))
            && (level is null || (p.GetCustomAttribute<SerializeIfAttribute>(true)?.IsWritten(level.Value) ?? true)));

    /// <summary>
    /// Values written as text: those that Parse reads back. Others are left to the derived class.
    /// </summary>
    protected static bool IsText(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsEnum || type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
            || type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, [typeof(string)]) is not null;
    }

    /// <inheritdoc/>
    public virtual XElement Serialize(string propertyName, eSerializationLevel level)
    {
        var xml = new XElement(propertyName);
        foreach (var p in GetSerializedProperties(level))
        {
            var value = p.GetValue(this);
            if (value is ICRZSerializable child)
                xml.Add(child.Serialize(p.Name, level));
            else if (value is not null && p.CanWrite && IsText(p.PropertyType))
                xml.Add(new XElement(p.Name, value.Serialize(p.PropertyType)));
        }
        return xml;
    }

    /// <inheritdoc/>
    public virtual void Deserialize(XElement xml)
    {
        foreach (var p in GetSerializedProperties(null))
        {
            if (xml.Element(p.Name) is not { } element)
                continue;
            if (p.GetValue(this) is ICRZSerializable child)
                child.Deserialize(element);
            else if (p.CanWrite && IsText(p.PropertyType))
                p.SetValue(this, element.Value.Parse(p.PropertyType, invariantCulture: true));
        }
    }
    #endregion Serialization
}
