/*
 * Declares small generic contracts: an item with its index, a comparison that may give a partial
 * answer, static parsing, value access as object, resetting to defaults and merging another
 * instance in.
 */
using System.Xml.Serialization;

namespace MELVIFEN
{
    public interface IIndexedItem<out T>
    {
        int Index { get; }
        T Item { get; }
    }

    public interface IPartialComparer<in T>
    {
        ePartialComparison Compare(T x, T y);
    }

    public interface IParseable<T> where T : IParseable<T>
    {
        /// <summary>
        /// Static abstract members are called through the type parameter, as T.Parse(s), not
        /// through an instance.
        /// </summary>
        static abstract T Parse(string s);
        static abstract T? TryParse(string? s);
    }

    public interface IObservable : IComparable
    {
        object ValueAsObject { get; }
        void SetValueAsObject(object obj);
    }

    public interface IResetable
    {
        void ResetDefaults();
    }


    public interface ICoalesce<T>
    {
        void Coalesce(T other);
    }
}
