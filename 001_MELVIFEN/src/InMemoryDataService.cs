using System.Collections;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;

namespace MELVIFEN;

/// <summary>
/// The local store (eDataSource.Local): one in-memory collection per entity type. Filters are
/// criteria text, evaluated against each item's properties; items are saved and deleted by their
/// key properties ([Key]), or as whole objects when the type has none. Items are stored as given,
/// so the navigations they hold are what an include would load. What only the data server does
/// (market data, deals, ratings, history) throws NotSupportedException.
/// </summary>
[NotImmutable]
public class InMemoryDataService : IDataService
{
    readonly ConcurrentDictionary<Type, IList> _collections = new();

    public InMemoryDataService() : this(Environment.UserName, string.Empty) { }

    public InMemoryDataService(string userName, string password)
    {
        User = new MELVIFENUser { UserId = userName, Password = password };
    }

    public MELVIFENUser User { get; }

    public bool AutoRefreshMarketData { get; set; }

    public InMemoryDataService InMemory => this;

    /// <summary>
    /// The live collection of the type: items added to it are stored.
    /// </summary>
    public ICollection<T> GetCollection<T>() => (ICollection<T>)Collection(typeof(T));

    IList Collection(Type type) => _collections.GetOrAdd(type, t => (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t))!);

    T[] Items<T>()
    {
        var list = Collection(typeof(T));
        lock (list)
            return list.Cast<T>().ToArray();
    }

    /// <summary>
    /// The stored user of the same id, else the user this store was opened with.
    /// </summary>
    public MELVIFENUser LoadUser() => Items<MELVIFENUser>().FirstOrDefault(u => u.UserId == User.UserId) ?? User;

    public void SaveUserDefaults(string userDefaults)
    {
        var user = LoadUser();
        user.Defaults = userDefaults;
        SaveData([user]);
    }

    public T[] GetAllData<T>(params string[] includes) where T : class, new() => Items<T>();

    public T[] GetFilteredData<T>(string filter, params string[] includes) where T : class, new()
    {
        var criteria = CriteriaOperator.Parse(filter);
        return Items<T>().Where(item => criteria is null || Evaluate(criteria, item) is true).ToArray();
    }

    /// <summary>
    /// The store keeps no history, so only the present (no point in time) can be read.
    /// </summary>
    public T[] GetFilteredData<T>(string filter, DateTime? utcPointInTime, params string[] includes) where T : class, new() =>
        utcPointInTime is null ? GetFilteredData<T>(filter, includes) : throw new NotSupportedException();

    public T[] GetFilteredStubData<T>(string filter, params string[] additionalProperties) where T : class, new()
    {
        var properties = KeyProperties(typeof(T)).Concat(additionalProperties.Select(name => typeof(T).GetProperty(name)!)).ToArray();
        return GetFilteredData<T>(filter).Select(item =>
        {
            var stub = new T();
            foreach (var property in properties)
                property.SetValue(stub, property.GetValue(item));
            return stub;
        }).ToArray();
    }

    /// <summary>
    /// The stored item of each stub's keys; a stub that matches none is skipped.
    /// </summary>
    public T[] LoadFromStubs<T>(T[] stubs, params string[] includes) where T : class, new()
    {
        var items = Items<T>();
        return stubs.Select(stub => items.FirstOrDefault(item => SameKeys(item, stub))).OfType<T>().ToArray();
    }

    /// <summary>
    /// Each item replaces the stored item of the same keys, or is added.
    /// </summary>
    public bool SaveData<T>(IEnumerable<T> items) where T : IEntity
    {
        foreach (var item in items)
        {
            var list = Collection(item.GetType());
            lock (list)
            {
                Remove(list, item);
                list.Add(item);
            }
        }

        return true;
    }

    public bool DeleteData<T>(IEnumerable<T> items) where T : IEntity, new()
    {
        foreach (var item in items)
        {
            var list = Collection(item.GetType());
            lock (list)
                Remove(list, item);
        }

        return true;
    }

    static void Remove(IList list, object item)
    {
        for (int i = list.Count - 1; i >= 0; i--)
        {
            if (SameKeys(list[i]!, item))
                list.RemoveAt(i);
        }
    }

    static PropertyInfo[] KeyProperties(Type type) => type.GetProperties().Where(p => p.IsDefined(typeof(KeyAttribute), true)).ToArray();

    static bool SameKeys(object x, object y)
    {
        if (x.GetType() != y.GetType())
            return false;

        var keys = KeyProperties(x.GetType());
        return keys.Length == 0 ? x.Equals(y) : keys.All(p => Equals(p.GetValue(x), p.GetValue(y)));
    }

    /// <summary>
    /// The value of a criteria for an item: a property's value, a constant, or the truth of a
    /// condition. A comparison with null is false, except = and &lt;&gt; between nulls.
    /// </summary>
    static object? Evaluate(CriteriaOperator criteria, object item) => criteria switch
    {
        OperandProperty property => ReadProperty(item, property.PropertyName),
        OperandValue value => value.Value,
        GroupOperator group => group.OperatorType == GroupOperatorType.And
            ? group.Operands.All(o => Evaluate(o, item) is true)
            : group.Operands.Any(o => Evaluate(o, item) is true),
        UnaryOperator { OperatorType: UnaryOperatorType.Not } not => Evaluate(not.Operand, item) is not true,
        UnaryOperator isNull => Evaluate(isNull.Operand, item) is null,
        BinaryOperator binary => Compare(binary.OperatorType, Evaluate(binary.LeftOperand, item), Evaluate(binary.RightOperand, item)),
        InOperator @in => Evaluate(@in.LeftOperand, item) is var left && @in.Operands.Any(o => Compare(BinaryOperatorType.Equal, left, Evaluate(o, item))),
        FunctionOperator function => (CriteriaOperator.GetCustomFunction(function.Name) ?? throw new InvalidOperationException($"Unknown function {function.Name}"))
            .Evaluate(function.Operands.Select(o => Evaluate(o, item)).ToArray()),
        _ => throw new NotSupportedException(criteria.ToString())
    };

    /// <summary>
    /// Reads a property, or a path of properties separated by dots; null along the path gives
    /// null.
    /// </summary>
    static object? ReadProperty(object item, string path)
    {
        object? value = item;
        foreach (var name in path.Split('.'))
        {
            if (value is null)
                return null;
            var property = value.GetType().GetProperty(name) ?? throw new InvalidOperationException($"{value.GetType().Name} has no property {name}");
            value = property.GetValue(value);
        }

        return value;
    }

    /// <summary>
    /// Enums compare with text by their name and with numbers by their value; numbers compare
    /// whatever their type; strings compare ordinally; Like takes % and _ as wildcards.
    /// </summary>
    static bool Compare(BinaryOperatorType type, object? left, object? right)
    {
        if (left is null || right is null)
        {
            return type switch
            {
                BinaryOperatorType.Equal => left is null && right is null,
                BinaryOperatorType.NotEqual => !(left is null && right is null),
                _ => false
            };
        }

        if (left is Enum && right is string) left = left.ToString();
        if (right is Enum && left is string) right = right.ToString();

        if (type == BinaryOperatorType.Like)
        {
            var pattern = "^" + Regex.Escape(right.ToString()!).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(left.ToString()!, pattern, RegexOptions.Singleline);
        }

        int order;
        if (IsNumber(left) && IsNumber(right))
            order = left is double or float || right is double or float
                ? Convert.ToDouble(left).CompareTo(Convert.ToDouble(right))
                : Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(right));
        else if (left is string l && right is string r)
            order = string.CompareOrdinal(l, r);
        else if (type is BinaryOperatorType.Equal or BinaryOperatorType.NotEqual)
            order = Equals(left, right) ? 0 : 1;
        else
            order = Comparer.Default.Compare(left, Convert.ChangeType(right, left.GetType()));

        return type switch
        {
            BinaryOperatorType.Equal => order == 0,
            BinaryOperatorType.NotEqual => order != 0,
            BinaryOperatorType.Greater => order > 0,
            BinaryOperatorType.Less => order < 0,
            BinaryOperatorType.GreaterOrEqual => order >= 0,
            BinaryOperatorType.LessOrEqual => order <= 0,
            _ => throw new NotSupportedException(type.ToString())
        };
    }

    static bool IsNumber(object value) => value is Enum or sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;

    public string[] GetMarketDataNodes(string superSet, string set, string type, string name) => throw new NotSupportedException();
    public MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance) => throw new NotSupportedException();
    public MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, MarketDataId[] mds, eMarketDataInheritance inheritance) => throw new NotSupportedException();
    public MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, MarketDataId[] mds, eMarketDataInheritance inheritance) => throw new NotSupportedException();
    public MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds) => throw new NotSupportedException();
    public MarketDataId[] QueryMarketDataList(MarketId mid, string ccyOrFilter, bool includeInheritedSets) => throw new NotSupportedException();
    public MELVIFENFixing[] QueryLastFixings() => throw new NotSupportedException();
    public MELVIFENDeal SaveDeal(MELVIFENDeal deal) => throw new NotSupportedException();
    public bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo) => throw new NotSupportedException();
    public int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive) => throw new NotSupportedException();
    public MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId, int? version, DateTime? date) => throw new NotSupportedException();
    public bool DeleteDeal(string dealIdSet, int dealId, int version) => throw new NotSupportedException();
    public MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities) => throw new NotSupportedException();
    public MELVIFENDeal[] RefreshPortfolioContent(string filter) => throw new NotSupportedException();
    public string GetRating(string ratingID, DateTime date) => throw new NotSupportedException();
}
