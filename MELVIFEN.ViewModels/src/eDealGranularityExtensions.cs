using System.Reflection;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Results kept at a granularity: the deals of a group are those that agree on the deal's fields
/// that the granularity names.
/// </summary>
public static class eDealGranularityExtensions
{
    /// <summary>
    /// The deal's fields of each granularity flag, by the flag's name.
    /// </summary>
    static readonly (eDealGranularity Flag, PropertyInfo Property)[] _fields =
        Enum.GetValues<eDealGranularity>().Where(g => g != 0 && (g & (g - 1)) == 0)
            .Select(g => (g, typeof(MELVIFENDeal).GetProperty(g.ToString())!)).Where(t => t.Item2 is not null).ToArray();

    /// <summary>
    /// A deal that holds only the fields of the granularity of the deal given: the deal a group
    /// of results stands for.
    /// </summary>
    public static MELVIFENDeal Project(this eDealGranularity granularity, MELVIFENDeal deal)
    {
        var projected = new MELVIFENDeal { DealIdSet = string.Empty, Desk = deal.Desk };
        foreach (var (flag, property) in _fields.Where(f => granularity.HasFlag(f.Flag) && f.Property.CanWrite))
            property.SetValue(projected, property.GetValue(deal));
        return projected;
    }

    /// <summary>
    /// The deal's values of the granularity's fields, which deals of one group share.
    /// </summary>
    public static string GetKey(this eDealGranularity granularity, MELVIFENDeal deal) =>
        string.Join("|", _fields.Where(f => granularity.HasFlag(f.Flag)).Select(f => f.Property.GetValue(deal)));

    /// <summary>
    /// The results summed by group: results of one population and scenario whose deals agree on
    /// the granularity's fields (the same deal, when deal is set) and whose other fields are equal
    /// make one result, which adds up their numbers (the settable doubles).
    /// </summary>
    public static IEnumerable<T> CompressResults<T>(this eDealGranularity granularity, IEnumerable<T> results, bool deal = false) where T : PortfolioResultItem
    {
        IEnumerable<IEnumerable<T>> perDeal = deal ? results.GroupBy(r => (object)r.MELVIFENDeal, ReferenceEqualityComparer.Instance) : [results];
        foreach (var group in perDeal.SelectMany(d => d.GroupBy(r => (r.GetType(), r.Population, r.Scenario, Key: Key(granularity, r)))))
        {
            var first = group.First();
            var sum = (T)first.CloneFor(deal ? first.MELVIFENDeal : granularity.Project(first.MELVIFENDeal));
            foreach (var property in Numbers(first.GetType()))
                property.SetValue(sum, group.Sum(r => (double)property.GetValue(r)!));
            yield return sum;
        }
    }

    static IEnumerable<PropertyInfo> Numbers(Type type) =>
        type.GetProperties().Where(p => p.PropertyType == typeof(double) && p.CanWrite && p.GetIndexParameters().Length == 0);

    static string Key(eDealGranularity granularity, PortfolioResultItem result)
    {
        var dealKey = granularity.GetKey(result.MELVIFENDeal);
        var others = result.GetType().GetProperties()
            .Where(p => p.DeclaringType != typeof(PortfolioResultItem) && p.GetIndexParameters().Length == 0).Except(Numbers(result.GetType()))
            .Select(p => p.GetValue(result));
        return string.Join("|", others.Prepend(dealKey));
    }
}
