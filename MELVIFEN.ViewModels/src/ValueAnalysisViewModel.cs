using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The value analysis of a market data analysis grid: the scores (<see cref="ValueAnalysisItem"/>) that rate
/// its cells, on the grid's market with the given pricing parameters.
/// </summary>
public sealed class ValueAnalysisViewModel : StructuredViewModel
{
    public ValueAnalysisViewModel(MDAnalysisViewModelBase parent)
    {
        Parent = Parent_ = parent;
        Items = new Collection<ValueAnalysisItem>(eAction.Remove, eBehaviour.None, null, this);
    }

    /// <summary>
    /// The grid analysed.
    /// </summary>
    [Parent]
    public MDAnalysisViewModelBase Parent_ { get; }

    /// <summary>
    /// The scores.
    /// </summary>
    public Collection<ValueAnalysisItem> Items { get; }

    private IReadOnlyList<Node>? _ItemTypes;
    /// <summary>
    /// The scores that can rate the grid's cells: those created on the grid alone, each a node that AddItemCommand
    /// takes.
    /// </summary>
    public IReadOnlyList<Node> ItemTypes => _ItemTypes ??= [.. GetCreatable<ValueAnalysisItem>(Parent_, _ => true)];

    /// <summary>
    /// Adds a score of the node's type, created on the grid.
    /// </summary>
    public AsyncRelayCommand AddItemCommand => _AddItemCommand ??= CreateCommand(arg => Items.Add((ValueAnalysisItem)Activator.CreateInstance((Type)((Node)arg!).Tag!, Parent_)!));
    private AsyncRelayCommand? _AddItemCommand;

    /// <summary>
    /// The pricing parameters the scores calculate the cells with.
    /// </summary>
    public PricingParamsViewModel PricingParams { get; } = new();

    /// <summary>
    /// The grid's market.
    /// </summary>
    public Market Market => Parent_.ActiveMarketDef.GetMarket();

    /// <summary>
    /// Scores each calculated cell of the grid with each score, once each score has prepared what it reads; a score
    /// that gives no value (double.MinValue or MaxValue, as the grid skips) is left out.
    /// </summary>
    public void Calculate(System.Data.DataTable grid)
    {
        var items = Items.ToArray();
        foreach (var item in items)
            item.PreCalculate();
        foreach (System.Data.DataRow row in grid.Rows)
            foreach (var cell in row.ItemArray.OfType<DataItem>().Where(c => c.Value is not null))
                cell.RelativeValues = items.Select(item => new RelativeValueDataItem(item, cell))
                    .Where(s => s.RelativeValue is not (double.MinValue or double.MaxValue)).ToArray();
    }

    /// <summary>
    /// Writes the values and the scores, each Item element naming its score's type.
    /// </summary>
    public override XElement Serialize(string propertyName, eSerializationLevel level)
    {
        var xml = base.Serialize(propertyName, level);
        foreach (var (element, item) in xml.Element(nameof(Items))!.Elements().Zip(Items))
            element.SetAttributeValue("Type", item.GetType().FullName);
        return xml;
    }

    /// <summary>
    /// Reads the values back, and the scores, each created on the grid (ValueAnalysisItem.CreateFromXML) with its values.
    /// </summary>
    public override void Deserialize(XElement xml)
    {
        base.Deserialize(xml);
        foreach (var element in xml.Element(nameof(Items))?.Elements() ?? [])
        {
            var item = (ValueAnalysisItem)ValueAnalysisItem.CreateFromXML(SerializableExtensions.GetType(element.Attribute("Type")!.Value), element, this, null!);
            item.Deserialize(element);
            Items.Add(item);
        }
    }
}
