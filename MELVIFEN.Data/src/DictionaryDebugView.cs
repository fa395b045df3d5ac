using System.Diagnostics;

namespace MELVIFEN;

/// <summary>Shows a dictionary's entries in the debugger.</summary>
public sealed class DictionaryDebugView<TKey, TValue>(IReadOnlyDictionary<TKey, TValue> dictionary)
{
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    public KeyValuePair<TKey, TValue>[] Items => [.. dictionary];
}
