using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A list of items of type T shown as a grid, with the rows the user selected. New rows come from the creator;
/// saved, each item that can be is written as an "Item" element, and read back into a row that the creator
/// makes (the list is cleared first, unless the behaviour says not to).
/// </summary>
public class Collection<T> : CollectionViewModel, IList<T>
{
    readonly ObservableCollection<T> _items = [];
    readonly Func<T>? _create;

    /// <summary>
    /// A list of parent's, whose new rows come from create.
    /// </summary>
    public Collection(eAction allowedActions, eBehaviour behaviour, Func<T>? create, ViewModelBase parent) : base(allowedActions, behaviour, parent)
    {
        _create = create;
        AddCommand = new AsyncRelayCommand(_ => Add(_create!()), _ => _create is not null && AllowedActions.HasFlag(eAction.Add));
    }

    /// <inheritdoc/>
    public override event NotifyCollectionChangedEventHandler? CollectionChanged
    {
        add => _items.CollectionChanged += value;
        remove => _items.CollectionChanged -= value;
    }

    /// <summary>
    /// The rows the user selected.
    /// </summary>
    public ObservableCollection<T> Selection { get; } = [];

    /// <summary>
    /// The first row the user selected, or the default of T.
    /// </summary>
    public T? SelectedItem => Selection.FirstOrDefault();

    /// <summary>
    /// The last row, or the default of T when there is none.
    /// </summary>
    public new T? GetLast() => _items.LastOrDefault();

    /// <summary>
    /// Replaces the rows with items.
    /// </summary>
    public void Set(IEnumerable<T> items)
    {
        Clear();
        AddRange(items);
    }

    /// <summary>
    /// Adds the items at the end.
    /// </summary>
    public void AddRange(IEnumerable<T> items)
    {
        foreach (var item in items.ToList())
            Add(item);
    }

    /// <summary>
    /// Replaces the selection with items.
    /// </summary>
    public void SetSelection(IEnumerable<T> items)
    {
        Selection.Clear();
        foreach (var item in items)
            Selection.Add(item);
    }

    #region IList<T>
    public T this[int index] { get => _items[index]; set => _items[index] = value; }
    public int Count => _items.Count;
    public bool IsReadOnly => false;

    /// <summary>
    /// Adds the item at the end; callers on several threads add one at a time.
    /// </summary>
    public void Add(T item)
    {
        lock (_items)
            _items.Add(item);
    }

    /// <summary>
    /// Removes every row, and the selection.
    /// </summary>
    public void Clear()
    {
        Selection.Clear();
        _items.Clear();
    }

    public bool Contains(T item) => _items.Contains(item);
    public void CopyTo(T[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
    public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    public int IndexOf(T item) => _items.IndexOf(item);
    public void Insert(int index, T item) => _items.Insert(index, item);

    public bool Remove(T item)
    {
        Selection.Remove(item);
        return _items.Remove(item);
    }

    public void RemoveAt(int index) => Remove(_items[index]);
    #endregion IList<T>

    #region Serialization
    /// <inheritdoc/>
    public override XElement Serialize(string propertyName, eSerializationLevel level) =>
        new(propertyName, _items.OfType<ICRZSerializable>().Select(item => item.Serialize("Item", level)));

    /// <inheritdoc/>
    public override void Deserialize(XElement xml)
    {
        if (!Behaviour.HasFlag(eBehaviour.DoNotClearBeforeDeserialization))
            Clear();
        if (_create is null || Behaviour.HasFlag(eBehaviour.DoNotDeserializeWithCreator))
            return;
        foreach (var element in xml.Elements("Item"))
        {
            var item = _create();
            ((ICRZSerializable)item!).Deserialize(element);
            Add(item);
        }
    }
    #endregion Serialization
}
