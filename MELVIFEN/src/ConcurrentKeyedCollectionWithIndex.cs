using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using static System.Collections.Specialized.NotifyCollectionChangedAction;

namespace MELVIFEN;

/// <summary>
/// Allows a quasi-array-based search of items based on their key.
/// This is, it keeps the items sorted by a particular index_from_key and then use the key to look up further (albeit in smaller collection)
/// The purpose of this has essentially been to dramatically increase the performance of searchingfor a particular key because it is first narrowed down by a broad index.
/// So the broader (dyadic) index must be the starting point to avoid searching the entire collection and then exponentially slower when searching withing the narrower first
/// </summary>
[NotImmutable("_dict", "CollectionChanged")]
[DebuggerTypeProxy(typeof(CollectionDebugView<>))]
[DebuggerDisplay("Count = {Count}")]
public sealed class ConcurrentKeyedCollectionWithIndex<TKey, TIndex, TItem> : IKeyedCollection<TItem>, INotifyCollectionChanged
{
	public event NotifyCollectionChangedEventHandler CollectionChanged;

	// ReSharper disable once InconsistentNaming
	private readonly Cache<TIndex, ConcurrentDictionary<TKey, TItem>> _dict;
    private readonly Func<TKey, TIndex> _getIndexFromKeyDelegate;
	private readonly Func<TItem, TKey> _getKeyFromItemDelegate;
	private readonly eUpdateReplace _behaviourIfExists;
	private readonly ImmutableArray<PropertyAccessor<TItem>> _accessors = ImmutableArray<PropertyAccessor<TItem>>.Empty;

	public ConcurrentKeyedCollectionWithIndex(Func<TItem, TKey> getKeyFromItemDelegate, Func<TKey, TIndex> getIndexFromKeyDelegate, eUpdateReplace behaviourIfExists = eUpdateReplace.Update)
	{
		_getKeyFromItemDelegate = getKeyFromItemDelegate;
        _getIndexFromKeyDelegate = getIndexFromKeyDelegate;
		_dict = new Cache<TIndex, ConcurrentDictionary<TKey, TItem>>(i => new ConcurrentDictionary<TKey, TItem>());
		_behaviourIfExists = behaviourIfExists;

		// Only the Update mode needs accessors: they cover properties with a public setter and no
		// KeyAttribute, so the key of a stored item is never overwritten.
		if (_behaviourIfExists == eUpdateReplace.Update)
			_accessors = PropertyAccessor<TItem>.GetAllProperties(pi => pi.GetSetMethod() != null && !pi.IsDefined(typeof(KeyAttribute), true)).ToImmutableArray();
    }

	public TKey GetKey(TItem item) => _getKeyFromItemDelegate.Invoke(item);
	public TIndex GetIndex(TKey key) => _getIndexFromKeyDelegate.Invoke(key);

	/// <summary>
	/// Indexing the cache with an unseen index creates an empty group, so plain lookups can add
	/// groups as a side effect.
	/// </summary>
	public bool TryGetValue(TKey key, [MaybeNullWhen(false)] out TItem value) => _dict[GetIndex(key)].TryGetValue(key, out value);
	public TItem this[TKey key] => _dict[GetIndex(key)][key];
	public IEnumerable<TItem> this[TIndex index] => _dict[index].Values;

	public TItem? TryGetFromStub(TItem stub)
	{
		var key = GetKey(stub);
		var index = GetIndex(key);

		return _dict[index].TryGetValue(key, out TItem? result) ? result : default;
	}

	/// <summary>
	/// Groups are never removed once created, so empty ones are filtered out here.
	/// </summary>
	public IEnumerable<TIndex> GetIndices() => _dict.Where(kvp => kvp.Value.Count != 0).Select(kvp => kvp.Key);

	/// <summary>
	/// Add always raises an Add event, even when an existing item was overwritten or updated in
	/// place; listeners see no Replace action.
	/// </summary>
	public void Add(TItem item)
	{
		var key = GetKey(item);
		var index = GetIndex(key);
		var c = _dict[index];

		// With Replace the stored instance is swapped for the new one; with Update the first
		// stored instance is kept and only its properties change, so references held by callers
		// stay valid.
		if (_behaviourIfExists == eUpdateReplace.Replace)
			c[key] = item;
        else
        {
			if(c.TryGetValue(key, out TItem? old))
			{
				// Copying an item onto itself would be pointless, so the same instance is left
				// alone.
				if (!ReferenceEquals(item, old))
					foreach (var accessor in _accessors)
						accessor.Copy(item, old);
			}
            else
				_ = c.TryAdd(key, item);
        }


		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new[] { item }));
	}

    public bool Remove(TItem item)
    {
		var key = GetKey(item);
		bool result;

		result = _dict[GetIndex(key)].TryRemove(key, out _);

		if(result)
			CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new[] { item }));

		return result;
    }

    public void Clear()
    {
		_dict.Clear();

		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

	/// <summary>
	/// Only one group is emptied, yet listeners receive a full Reset because the event carries no
	/// way to name a subset.
	/// </summary>
	public void Clear(TIndex index)
	{
		_dict[index].Clear();

		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
	}

    /// <summary>
    /// Summed group by group while other threads may write, so the total need not match any single
    /// moment.
    /// </summary>
    public int Count => _dict.Values.Sum(d => d.Count);
    public bool IsReadOnly => false;

    public bool Contains(TItem item)
    {
		var key = GetKey(item);
		return _dict[GetIndex(key)].ContainsKey(key);
    }

    /// <summary>
    /// Values are materialised first; if the collection grows meanwhile, the copy can exceed the
    /// room left in the array.
    /// </summary>
    public void CopyTo(TItem[] array, int arrayIndex) => _dict.Values.SelectMany(d => d.Values).ToArray().CopyTo(array, arrayIndex);
    public IEnumerator<TItem> GetEnumerator() => _dict.Values.SelectMany(d => d.Values).GetEnumerator(); //Yes, this is very inefficient as it is constantly re-getting the values, but I would rather get an up-to-date list of items, rather, instead of presenting a snapshot: it depends on the context

    IEnumerator IEnumerable.GetEnumerator() => _dict.Values.SelectMany(d => d.Values).GetEnumerator();

	[ExcludeFromCodeCoverage]
	public override string ToString() => $"Count: {Count}";
}
