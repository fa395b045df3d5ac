/*
 * Maps each live key object, by reference, to a value computed by the supplied factory.
 * ConditionalWeakTable keeps an entry only while its key is reachable, and each entry is a MyLazy
 * whose Value runs the factory on first read.
 */
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace MELVIFEN
{
    [Immutable(new string[] { "_map" })]
    public sealed class ImmutableWeakCache<TKey, TValue>
        where TKey : class
        where TValue : class
    {
        public ImmutableWeakCache(Func<TKey, TValue> valueFactory)
        {
            _valueFactory = valueFactory;

            // Because the table stores a MyLazy rather than a value, a losing racer's discarded
            // entry never calls the factory, which runs only through the stored entry's Value.
            _lazyValueFactory = key => new MyLazy<TValue>(() => _valueFactory(key));

            _map = new ConditionalWeakTable<TKey, MyLazy<TValue>>();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public TValue GetValue(TKey key)
            => _map.GetValue(key, x => _lazyValueFactory(x)).Value;

        public TValue this[TKey key] => GetValue(key);

        public bool TryGetValue(TKey key, [NotNullWhen(true)] out TValue? value)
        {
            // Reading Value here runs the factory if it has not run yet, or rethrows its cached
            // exception.
            if(_map.TryGetValue(key, out MyLazy<TValue>? lazy))
            {
                value = lazy.Value;
                return true;
            }

            value = default(TValue);
            return false;
        }

        private readonly Func<TKey, TValue> _valueFactory;
        private readonly Func<TKey, MyLazy<TValue>> _lazyValueFactory;
        private readonly ConditionalWeakTable<TKey, MyLazy<TValue>> _map;
    }
}
