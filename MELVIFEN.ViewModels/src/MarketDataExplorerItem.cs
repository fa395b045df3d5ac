using System.Globalization;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A node of the market data explorer's tree, as the data service gives it: a set of the superset, a type of market
/// data held in the set, a name of that type, or a date of that name. Its children are read the first time they are
/// asked for.
/// </summary>
public sealed class MarketDataExplorerItem : INode
{
    IReadOnlyList<MarketDataExplorerItem>? _children;

    /// <summary>
    /// The node shown as display under parent, a set when parent is null.
    /// </summary>
    public MarketDataExplorerItem(string superSet, MarketDataExplorerItem? parent, string display)
    {
        SuperSet = superSet;
        Parent = parent;
        Display = display;
        Level = parent is null ? 0 : parent.Level + 1;
    }

    public string SuperSet { get; }
    public MarketDataExplorerItem? Parent { get; }

    /// <inheritdoc/>
    public string Display { get; }

    /// <summary>
    /// 0 for a set, 1 for a type, 2 for a name, 3 for a date.
    /// </summary>
    public int Level { get; }

    /// <inheritdoc/>
    public bool IsLeaf => Level == 3;

    /// <summary>
    /// What the node or its parent of the level shows, null below the node.
    /// </summary>
    string? At(int level) => level > Level ? null : level == Level ? Display : Parent!.At(level);

    /// <summary>
    /// The set the node is in.
    /// </summary>
    public string Set => At(0)!;

    /// <summary>
    /// The market data of a name or of one of its dates, else null.
    /// </summary>
    public MarketDataId? MarketDataId => Level >= 2 ? new(Enum<eMarketDataType>.Parse(At(1)!), At(2)!) : null;

    /// <summary>
    /// The date of a date node, else null.
    /// </summary>
    public DateTime? Date => IsLeaf ? DateTime.Parse(Display, CultureInfo.InvariantCulture) : null;

    /// <summary>
    /// The nodes under this one.
    /// </summary>
    public IReadOnlyList<MarketDataExplorerItem> Children => _children ??= IsLeaf ? []
        : Env.DataService.GetMarketDataNodes(SuperSet, Set, At(1)!, At(2)!).Select(node => new MarketDataExplorerItem(SuperSet, this, node)).ToList();

    public override string ToString() => Display;
}
