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
/// so the navigations they hold are what an include would load. Market data is read through
/// a set's parent chain, deals are kept by version and handed out as copies. What only the data
/// server does (history) throws NotSupportedException.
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

    /// <summary>
    /// The same store, its collections shared, opened by another user (who saves deals through it).
    /// </summary>
    public InMemoryDataService(InMemoryDataService store, string userName) : this(userName, string.Empty) => _collections = store._collections;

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

    /// <summary>
    /// The item as it is handed out: a copy of a deal, any other item as stored.
    /// </summary>
    static T Out<T>(T item) => item is MELVIFENDeal deal ? (T)deal.DataContractClone() : item;

    public T[] GetAllData<T>(params string[] includes) where T : class, new() => Items<T>().Select(Out).ToArray();

    public T[] GetFilteredData<T>(string filter, params string[] includes) where T : class, new()
    {
        var criteria = CriteriaOperator.Parse(filter);
        return Items<T>().Where(item => criteria is null || Evaluate(criteria, item) is true).Select(Out).ToArray();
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
    public static object? Evaluate(CriteriaOperator criteria, object item) => criteria switch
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

    /// <summary>
    /// The set of the given superset and name as stored (with its parent), else a new one of
    /// that superset and name.
    /// </summary>
    MELVIFENMarketDataSet StoredSet(string superSet, string set) =>
        Items<MELVIFENMarketDataSet>().FirstOrDefault(s => s.SuperSet == superSet && s.Set_ == set) ?? new MELVIFENMarketDataSet { SuperSet = superSet, Set_ = set };

    /// <summary>
    /// The set, then its parent, its parent's parent... up to a root, which names itself (or
    /// nothing) as its parent.
    /// </summary>
    List<MELVIFENMarketDataSet> Ancestry(MELVIFENMarketDataSet set)
    {
        var chain = new List<MELVIFENMarketDataSet> { StoredSet(set.SuperSet, set.Set_) };
        for (var current = chain[0]; !string.IsNullOrEmpty(current.Parent) && chain.All(s => s.Set_ != current.Parent);)
            chain.Add(current = StoredSet(set.SuperSet, current.Parent));
        return chain;
    }

    /// <summary>
    /// The item of the id in the set on the date. LookInAncestors also looks in the set's
    /// ancestors, the nearest first; LookInAncestorsAndPastDates then takes the latest item dated
    /// before the date, the nearest set first on the same date. Null when none is found.
    /// </summary>
    public MELVIFENMarketData QueryMarketData(MarketId mid, MarketDataId id, eMarketDataInheritance inheritance)
    {
        var sets = inheritance == eMarketDataInheritance.None ? [mid.Set.Set_] : Ancestry(mid.Set).Select(s => s.Set_).ToList();
        return Items<MELVIFENMarketData>()
            .Where(md => md.SuperSet == mid.Set.SuperSet && md.Type == id.Type && md.Name == id.Name && sets.Contains(md.Set_)
                && (inheritance == eMarketDataInheritance.LookInAncestorsAndPastDates ? md.Date <= mid.Date : md.Date == mid.Date))
            .OrderByDescending(md => md.Date).ThenBy(md => sets.IndexOf(md.Set_))
            .FirstOrDefault();
    }

    /// <summary>
    /// The items found of the ids; an id found nowhere gives nothing.
    /// </summary>
    public MELVIFENMarketData[] QueryMultiMarketData(MELVIFENMarketDataSet set, DateTime date, MarketDataId[] mds, eMarketDataInheritance inheritance) =>
        mds.Select(id => QueryMarketData(new MarketId(set, date), id, inheritance)).OfType<MELVIFENMarketData>().ToArray();

    /// <summary>
    /// The items found of the ids on each business day of the calendar from the first date to
    /// the last, each item once.
    /// </summary>
    public MELVIFENMarketData[] QueryMultiMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, Calendar calendar, MarketDataId[] mds, eMarketDataInheritance inheritance) =>
        calendar.GetBusinessDays(firstDate, lastDate).SelectMany(date => QueryMultiMarketData(set, date, mds, inheritance)).Distinct().ToArray();

    /// <summary>
    /// For each id, the last updated item of the superset's live sets.
    /// </summary>
    public MELVIFENMarketData[] QueryMarketDataUpdates(string superSet, MarketDataId[] mds)
    {
        var live = Items<MELVIFENMarketDataSet>().Where(s => s.SuperSet == superSet && s.IsLive).Select(s => s.Set_).ToHashSet();
        return mds.Select(id => Items<MELVIFENMarketData>()
                .Where(md => md.SuperSet == superSet && live.Contains(md.Set_) && md.Type == id.Type && md.Name == id.Name)
                .MaxBy(md => md.Last_Update))
            .OfType<MELVIFENMarketData>().ToArray();
    }

    /// <summary>
    /// The ids of the items in the set on the date (and in its ancestors when asked), of a
    /// currency (three letters) or matching a criteria text; all of them when it is empty.
    /// </summary>
    public MarketDataId[] QueryMarketDataList(MarketId mid, string ccyOrFilter, bool includeInheritedSets)
    {
        var sets = includeInheritedSets ? Ancestry(mid.Set).Select(s => s.Set_).ToList() : [mid.Set.Set_];
        var isCcy = ccyOrFilter is { Length: 3 } && ccyOrFilter.All(char.IsLetter);
        var filter = string.IsNullOrEmpty(ccyOrFilter) || isCcy ? null : CriteriaOperator.Parse(ccyOrFilter);
        return Items<MELVIFENMarketData>()
            .Where(md => md.SuperSet == mid.Set.SuperSet && sets.Contains(md.Set_) && md.Date == mid.Date
                && (isCcy ? md.CCY == ccyOrFilter : filter is null || Evaluate(filter, md) is true))
            .Select(md => new MarketDataId(md.Type, md.Name)).Distinct().ToArray();
    }

    /// <summary>
    /// The nodes under the given path of the market data tree (superset, set, type, name): the
    /// sets of the superset, the types of a set, the names of a type, the dates (yyyy-MM-dd) of a
    /// name.
    /// </summary>
    public string[] GetMarketDataNodes(string superSet, string set, string type, string name)
    {
        var items = Items<MELVIFENMarketData>().Where(md => md.SuperSet == superSet
            && (string.IsNullOrEmpty(set) || md.Set_ == set)
            && (string.IsNullOrEmpty(type) || md.Type.ToString() == type)
            && (string.IsNullOrEmpty(name) || md.Name == name));
        Func<MELVIFENMarketData, string> node = string.IsNullOrEmpty(set) ? md => md.Set_
            : string.IsNullOrEmpty(type) ? md => md.Type.ToString()
            : string.IsNullOrEmpty(name) ? md => md.Name
            : md => md.Date.ToXmlString();
        return items.Select(node).Distinct().Order(StringComparer.Ordinal).ToArray();
    }

    /// <summary>
    /// The latest fixing of each underlying.
    /// </summary>
    public MELVIFENFixing[] QueryLastFixings() => Items<MELVIFENFixing>().GroupBy(f => f.Underlying).Select(g => g.MaxBy(f => f.Date)!).ToArray();

    MELVIFENDeal[] Versions(string dealIdSet, int dealId) => Items<MELVIFENDeal>().Where(d => d.DealIdSet == dealIdSet && d.DealId == dealId).OrderBy(d => d.Version).ToArray();

    /// <summary>
    /// Saves the deal as its next version (version 1 and the next id of its set for a new deal,
    /// id 0), committed now by this store's user; returns a copy of the saved deal.
    /// </summary>
    public MELVIFENDeal SaveDeal(MELVIFENDeal deal)
    {
        deal = (MELVIFENDeal)deal.DataContractClone();
        lock (Collection(typeof(MELVIFENDeal)))
        {
            if (deal.DealId == 0)
                deal.DealId = Items<MELVIFENDeal>().Where(d => d.DealIdSet == deal.DealIdSet).Select(d => d.DealId).DefaultIfEmpty().Max() + 1;
            deal.Version = Versions(deal.DealIdSet, deal.DealId).Select(d => d.Version).DefaultIfEmpty().Max() + 1;
            deal.Commit_Date = deal.Last_Update = DateTime.Now;
            deal.Saved_By = User.UserId;
            SaveData([deal]);
        }

        return (MELVIFENDeal)deal.DataContractClone();
    }

    /// <summary>
    /// Saves the version to revert to again, as the deal's next version; false when it does not
    /// exist.
    /// </summary>
    public bool RevertToVersion(string dealIdSet, int dealId, int versionToRevertTo)
    {
        var version = Versions(dealIdSet, dealId).FirstOrDefault(d => d.Version == versionToRevertTo);
        if (version is null)
            return false;

        SaveDeal(version);
        return true;
    }

    /// <summary>
    /// Saves each deal as a new deal; returns their ids.
    /// </summary>
    public int[] SaveNewDeals(MELVIFENDeal[] newDeals, bool isLive) => newDeals.Select(deal =>
    {
        var copy = (MELVIFENDeal)deal.DataContractClone();
        copy.DealId = 0;
        return SaveDeal(copy).DealId;
    }).ToArray();

    /// <summary>
    /// The deal of the id (or of the alternate id when given), in the version asked, else the
    /// last version committed by the end of the date, else its last version; a copy, null when none.
    /// </summary>
    public MELVIFENDeal LoadDeal(string dealIdSet, int dealId, string alternateId, int? version, DateTime? date) =>
        (MELVIFENDeal)Items<MELVIFENDeal>()
            .Where(d => d.DealIdSet == dealIdSet && (string.IsNullOrEmpty(alternateId) ? d.DealId == dealId : d.AlternateId == alternateId)
                && (version is null || d.Version == version) && (date is null || d.Commit_Date < date.Value.Date.AddDays(1)))
            .MaxBy(d => d.Version)?.DataContractClone();

    /// <summary>
    /// Deletes the version of the deal; false when it does not exist.
    /// </summary>
    public bool DeleteDeal(string dealIdSet, int dealId, int version)
    {
        var deal = Versions(dealIdSet, dealId).FirstOrDefault(d => d.Version == version);
        return deal is not null && DeleteData([deal]);
    }

    /// <summary>
    /// The portfolio: the last version of each active deal committed by loadUntil, valid at some
    /// time from loadDate to loadUntil and matching the filter.
    /// </summary>
    public MELVIFENDeal[] LoadPortfolioContent(DateTime loadDate, DateTime loadUntil, string filter, bool groupSecurities)
    {
        var criteria = CriteriaOperator.Parse(filter);
        return Items<MELVIFENDeal>().Where(d => d.Commit_Date <= loadUntil.Date.AddDays(1))
            .GroupBy(d => (d.DealIdSet, d.DealId)).Select(g => g.MaxBy(d => d.Version)!)
            .Where(d => d.IsActive() && d.ValidFrom <= loadUntil && d.ValidUntil >= loadDate && (criteria is null || Evaluate(criteria, d) is true))
            .Select(d => (MELVIFENDeal)d.DataContractClone()).ToArray();
    }

    /// <summary>
    /// The portfolio of today (LoadPortfolioContent).
    /// </summary>
    public MELVIFENDeal[] RefreshPortfolioContent(string filter) => LoadPortfolioContent(DateTime.Today, DateTime.Today, filter, false);

    /// <summary>
    /// The rating of the id given last on or before the date; null when none.
    /// </summary>
    public string GetRating(string ratingID, DateTime date) => Items<MELVIFENRating>().Where(r => r.ID == ratingID && r.Date <= date).MaxBy(r => r.Date)?.Rating;
}
