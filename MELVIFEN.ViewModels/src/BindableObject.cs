using System.Xml.Linq;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable value, the field every screen is made of. Until it is set, it holds its default, given as a value
/// or as a function; a default function is computed again each time a bindable value that it reads changes,
/// and so are the eligible values (a FrozenOrderedSet, also given as a function) when they read any. A value
/// that is not eligible, or that the validation refuses, is refused: the value stays and Error tells why.
/// A value read back from XML is checked against eligible values computed anew, unless refreshOnLoad is false.
/// </summary>
public class BindableObject<T> : PropertyViewModel, IBindableObject
{
    readonly Func<T>? _defaultFunc;
    Func<FrozenOrderedSet<T>>? _eligibleFunc;
    Func<T, bool>? _validation;
    readonly HashSet<IPropertyViewModel> _sources = [];
    T _value;
    FrozenOrderedSet<T>? _eligibleItems;
    bool _eligibleComputed;

    /// <summary>
    /// A value that starts as the default of T.
    /// </summary>
    public BindableObject() : this(default(T)!) { }

    /// <summary>
    /// A value with a fixed default, chosen among eligibleItems when given.
    /// </summary>
    public BindableObject(T value, FrozenOrderedSet<T>? eligibleItems = null, Func<T, bool>? validation = null)
    {
        _value = value;
        _eligibleItems = eligibleItems;
        _eligibleComputed = true;
        _validation = validation;
        IsDefault = true;
    }

    /// <summary>
    /// A value whose default (and eligible values, when given) are computed by functions.
    /// </summary>
    public BindableObject(Func<T> defaultValue, Func<FrozenOrderedSet<T>>? eligibleItems = null, bool refreshOnLoad = true, Func<T, bool>? validation = null)
    {
        _defaultFunc = defaultValue;
        _eligibleFunc = eligibleItems;
        _validation = validation;
        RefreshOnLoad = refreshOnLoad;
        IsDefault = true;
        _value = Track(defaultValue);
    }

    /// <summary>
    /// True while the value is the default, not one set.
    /// </summary>
    public bool IsDefault { get; set; }

    /// <summary>
    /// Whether a value read back from XML is checked against eligible values computed anew.
    /// </summary>
    public bool RefreshOnLoad { get; } = true;

    /// <inheritdoc/>
    public bool IsEditing { get; set; }

    /// <summary>
    /// The check a value must pass, or null.
    /// </summary>
    public Func<T, bool>? IsValidFunc
    {
        get => _validation;
        set => _validation = value;
    }

    /// <inheritdoc/>
    public virtual bool AllowMultipleChoice => false;

    /// <summary>
    /// The value. Setting one that is refused leaves it as it was, with Error saying why.
    /// </summary>
    public T Value
    {
        get => Read(_value);
        set
        {
            Error = IsReadOnly ? $"{PropertyName} {Resources.is_not_valid}" : GetError(value);
            if (Error is not null)
            {
                OnPropertyChanged();
                return;
            }
            IsDefault = false;
            if (SetValue(ref _value, value))
                OnValueChanged();
        }
    }

    /// <summary>
    /// Sets the value, as the setter does.
    /// </summary>
    public void SetValue(T value) => Value = value;

    /// <inheritdoc/>
    public object? GetValue() => Value;

    /// <inheritdoc/>
    public Type UndType => typeof(T);

    /// <inheritdoc/>
    public void SetValueAsObject(object? value, bool validate)
    {
        if (validate)
        {
            Value = (T)value!;
            return;
        }
        IsDefault = false;
        if (SetValue(ref _value, (T)value!, nameof(Value)))
            OnValueChanged();
    }

    /// <summary>
    /// The eligible values, or null when any value goes; set, they are fixed.
    /// </summary>
    public FrozenOrderedSet<T>? EligibleItems
    {
        get
        {
            if (!_eligibleComputed)
                RefreshEligibleItems();
            return Read(_eligibleItems);
        }
        set
        {
            _eligibleFunc = null;
            _eligibleComputed = true;
            _eligibleItems = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Computes the eligible values again.
    /// </summary>
    public void RefreshEligibleItems()
    {
        _eligibleComputed = true;
        if (_eligibleFunc is not null)
        {
            _eligibleItems = Track(_eligibleFunc);
            OnPropertyChanged(nameof(EligibleItems));
        }
    }

    /// <summary>
    /// The error that value would give, or null when it is accepted.
    /// </summary>
    protected virtual string? GetError(T value)
    {
        if (EligibleItems is { } items && value is not null && !items.Contains(value)
            || _validation is not null && !_validation(value))
            return $"{value} {Resources.is_not_valid}";
        return null;
    }

    /// <summary>
    /// Computes the eligible values and, while the value is the default, the default again; then hands the
    /// change on unless onlyThis.
    /// </summary>
    public override void Refresh(bool onlyThis = false)
    {
        RefreshEligibleItems();
        if (IsDefault && _defaultFunc is not null && SetValue(ref _value, Track(_defaultFunc), nameof(Value)))
            Error = null;
        base.Refresh(onlyThis);
    }

    /// <inheritdoc/>
    public void ResetDefaults()
    {
        IsDefault = true;
        Error = null;
        if (_defaultFunc is not null)
            Refresh();
    }

    /// <summary>
    /// The value, so that a bindable value reads as its value.
    /// </summary>
    public static implicit operator T(BindableObject<T> bindable) => bindable.Value;

    /// <inheritdoc/>
    public override string? ToString() => Value?.ToString();

    #region Editor
    BindableObject<string>? _alignment;
    BindableObject<int>? _length;
    BindableObject<string?>? _mask;
    BindableObject<object?>? _styleSettings;

    /// <summary>
    /// How the editor aligns the value: right for a number, else left.
    /// </summary>
    public BindableObject<string> Alignment => _alignment ??= new(typeof(T).IsNumeric(true) ? "Right" : "Left");

    /// <summary>
    /// The longest text the editor takes: 0 for any length.
    /// </summary>
    public BindableObject<int> Length => _length ??= new(0);

    /// <summary>
    /// The editor's mask, which it also shows the value in: a number's format (see BindableNumeric), else none.
    /// </summary>
    public BindableObject<string?> Mask => _mask ??= new(MaskFunc);

    /// <summary>
    /// Computes the mask, read the first time Mask is.
    /// </summary>
    protected virtual string? MaskFunc() => null;

    /// <summary>
    /// The settings of the combo box's look that the view gives (the checked list of a multiple choice), or null
    /// for a plain combo box.
    /// </summary>
    public BindableObject<object?> StyleSettings => _styleSettings ??= new((object?)null);

    /// <summary>
    /// The values that a combo box offers: the eligible values, computed again as they are read (as the combo box
    /// opens), or null when any value goes.
    /// </summary>
    public virtual System.Collections.IEnumerable? Values
    {
        get
        {
            RefreshEligibleItems();
            return EligibleItems;
        }
    }

    /// <summary>
    /// Whether the combo box takes typed text: when no eligible values are given.
    /// </summary>
    public bool IsTextEditable => Values is null;

    /// <summary>
    /// The member of a value that the combo box shows, or null for the value itself.
    /// </summary>
    public string? DisplayMember { get; set; }

    /// <summary>
    /// The member of a value that the combo box sets, or null for the value itself.
    /// </summary>
    public string? ValueMember { get; set; }
    #endregion Editor

    #region Dependencies
    /// <summary>
    /// Notes that this value was read, while a default or eligible function is computed.
    /// </summary>
    TValue Read<TValue>(TValue value)
    {
        Reading?.Add(this);
        return value;
    }

    /// <summary>
    /// Runs a default or eligible function, and listens to the bindable values that it reads.
    /// </summary>
    TValue Track<TValue>(Func<TValue> func)
    {
        var outer = Reading;
        Reading = [];
        try
        {
            return func();
        }
        finally
        {
            foreach (var source in Reading)
                if (source != this && _sources.Add(source))
                    source.ValueChanged += (_, _) => OnSourceChanged();
            Reading = outer;
        }
    }
    /// <summary>
    /// A value that the default or eligible function reads has changed: both are computed again, and a new
    /// default is handed on as a change of this value.
    /// </summary>
    void OnSourceChanged()
    {
        RefreshEligibleItems();
        // A value that leaves the eligible values falls back to the default.
        IsDefault |= _value is not null && _eligibleFunc is not null && _eligibleItems?.Contains(_value) == false;
        if (IsDefault && _defaultFunc is not null && SetValue(ref _value, Track(_defaultFunc), nameof(Value)))
            OnValueChanged();
    }
    #endregion Dependencies

    #region Serialization
    /// <summary>
    /// Writes the value as text; a value of a type that cannot be read back from text is not written.
    /// </summary>
    public override XElement Serialize(string propertyName, eSerializationLevel level) =>
        new(propertyName, Value is null || !IsText(typeof(T)) ? null : Value.Serialize(typeof(T)));

    /// <summary>
    /// Reads the value back: with refreshOnLoad, checked against eligible values computed anew; without, taken
    /// as it was saved (what it is chosen among may not be loaded yet).
    /// </summary>
    public override void Deserialize(XElement xml)
    {
        if (xml.IsEmpty)
            return;
        var value = (T)xml.Value.Parse(typeof(T), invariantCulture: true)!;
        if (RefreshOnLoad)
        {
            RefreshEligibleItems();
            Value = value;
            return;
        }
        IsDefault = false;
        if (SetValue(ref _value, value, nameof(Value)))
            OnValueChanged();
    }
    #endregion Serialization
}
