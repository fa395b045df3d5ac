using System.Xml.Linq;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable list of values, each chosen among the eligible ones when they are given and accepted by the
/// validation when one is given; a list holding one that is not is refused.
/// </summary>
public class BindableMulti<T> : BindableObject<ImmutableArray<T>>
{
    readonly Func<FrozenOrderedSet<T>>? _eligibleFunc;
    readonly Func<T, bool>? _itemValidation;
    FrozenOrderedSet<T>? _eligibleItems;

    /// <summary>
    /// A list whose default is computed, its items among eligibleItems and accepted by validation when given.
    /// </summary>
    public BindableMulti(Func<ImmutableArray<T>> defaultValue, Func<FrozenOrderedSet<T>>? eligibleItems = null, Func<T, bool>? validation = null) : base(defaultValue)
    {
        _eligibleFunc = eligibleItems;
        _itemValidation = validation;
        PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Value))
                OnPropertyChanged(nameof(BindingSource));
        };
    }

    /// <inheritdoc/>
    public override bool AllowMultipleChoice => true;

    /// <summary>
    /// Whether an empty list is accepted: it is unless set false.
    /// </summary>
    public bool AllowEmptyArray { get; init; } = true;

    /// <summary>
    /// The values that the items are chosen among, or null when any goes.
    /// </summary>
    public new FrozenOrderedSet<T>? EligibleItems => _eligibleItems ??= _eligibleFunc?.Invoke();

    /// <inheritdoc/>
    public override System.Collections.IEnumerable? Values => _eligibleItems = _eligibleFunc?.Invoke();

    /// <summary>
    /// The list as its text box shows it, its items separated by commas; a text given is read back into items.
    /// </summary>
    public string BindingSource
    {
        get => ToString();
        set => Value = [.. (value ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(item => (T)item.Parse(typeof(T), invariantCulture: true)!)];
    }

    /// <inheritdoc/>
    protected override string? GetError(ImmutableArray<T> value)
    {
        if (!AllowEmptyArray && value.IsDefaultOrEmpty)
            return $"{PropertyName} {Resources.is_not_valid}";
        foreach (var item in value.IsDefault ? [] : value)
            if (EligibleItems is { } items && !items.Contains(item) || _itemValidation is not null && !_itemValidation(item))
                return $"{item} {Resources.is_not_valid}";
        return null;
    }

    /// <inheritdoc/>
    public override void Refresh(bool onlyThis = false)
    {
        _eligibleItems = null;
        base.Refresh(onlyThis);
    }

    /// <inheritdoc/>
    public override XElement Serialize(string propertyName, eSerializationLevel level) =>
        new(propertyName, Value.IsDefault ? null : Value.Select(item => new XElement("Item", item!.Serialize(typeof(T)))));

    /// <inheritdoc/>
    public override void Deserialize(XElement xml) =>
        Value = [.. xml.Elements("Item").Select(item => (T)item.Value.Parse(typeof(T), invariantCulture: true)!)];

    /// <inheritdoc/>
    public override string ToString() => string.Join(",", Value.IsDefault ? [] : Value);
}
