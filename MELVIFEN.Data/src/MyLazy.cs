/*
 * Computes a value once, on the first read of Value, using double-checked locking around the
 * factory, so later reads return through the volatile _initialized check without locking. Most
 * factory exceptions are cached and rethrown on every later read. RpcException, TimeoutException
 * and FileNotFoundException leave the lock uncached, so the next read calls the factory again.
 */
namespace MELVIFEN
{
    public class MyLazy<T>
    {
        public MyLazy(Func<T> valueFactory)
        {
            _valueFactory = valueFactory;
        }

        public bool IsValueCreated => _initialized;

        public T Value
        {
            get
            {
                // Fast path
                if (_initialized)
                    return _value;

                if (_cachedException is not null)
                    throw _cachedException;

                lock(_lockObject)
                {
                    // Double-checked locking
                    if (_initialized)
                        return _value;

                    if (_cachedException is not null)
                        throw _cachedException;

                    try
                    {
                        _value = _valueFactory();
                        // The flag is set after _value is written, and its volatile write keeps
                        // the fast path from seeing true before the value.
                        _initialized = true;
                    }
                    catch(Exception ex) when (ex is not Grpc.Core.RpcException and not TimeoutException and not FileNotFoundException)
                    {
                        // After this the factory is never called again, and each read rethrows ex.
                        _cachedException = ex;
                    }
                }

                // Make sure there are no references to the factory method anymore
                _valueFactory = _alreadyInvokedSentinel;

                if (_cachedException is not null)
                    throw _cachedException;

                return _value;
            }
        }

        private static readonly Func<T> _alreadyInvokedSentinel = () => default(T)!;
        private readonly object _lockObject = new();
        private Func<T>? _valueFactory;
        private T? _value;
        private volatile bool _initialized;
        private Exception? _cachedException;
    }
}
