using System.Data;
using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A chart of a market data analysis window: lines of values (LineViewModel&lt;T&gt;) over the same abscissas
/// (Inputs, of type T: dates, strikes...), calculated together.
/// </summary>
public abstract class ChartViewModel<T> : DockableViewModel, IChartViewModel, IDisposable where T : struct
{
    static readonly string[] _colors = ["Blue", "Red", "Green", "Orange", "Purple", "Brown", "DarkCyan", "Magenta", "Olive", "Gray"];

    protected ChartViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Items = new Collection<LineViewModel>(eAction.Remove, eBehaviour.None, null, this);
        CalculateCommand = CreateCommand(Calculate);
        DuplicateLineCommand = CreateCommand(() => AddLine(SelectedLine.BaseClone(eSerializationLevel.Preferences, this)));
        EditCommand = CreateCommand(() => SelectedLine.RefreshMarketNameList());
    }

    /// <summary>
    /// The window the chart is in.
    /// </summary>
    [Parent]
    public new MarketDataAnalysisViewModel Parent => (MarketDataAnalysisViewModel)base.Parent!;

    ContainerViewModel IChartViewModel.Parent => Parent;

    /// <summary>
    /// The lines.
    /// </summary>
    public Collection<LineViewModel> Items { get; }

    private IList<T> _Inputs = [];
    /// <summary>
    /// The abscissas the lines are calculated at.
    /// </summary>
    public IList<T> Inputs
    {
        get => _Inputs;
        set => SetValue(ref _Inputs, value);
    }

    /// <summary>
    /// The format of the abscissas.
    /// </summary>
    public eFormat AbscissaFormat { get; set; } = eFormat.N2;

    /// <inheritdoc/>
    public LineViewModel SelectedLine
    {
        get => Items.Selection.FirstOrDefault()!;
        set => Items.SetSelection(value is null ? [] : [value]);
    }

    /// <inheritdoc/>
    public LineViewModel LastLine => Items.GetLast()!;

    /// <inheritdoc/>
    public virtual bool AllowRealTime => false;

    /// <summary>
    /// Calculates the lines.
    /// </summary>
    public AsyncRelayCommand CalculateCommand { get; }

    /// <summary>
    /// Adds a copy of the selected line (made through its save, with this chart as its constructor's argument).
    /// </summary>
    [Command(Category = "SelectedLine", Icon = eIcon.Copy)]
    public AsyncRelayCommand DuplicateLineCommand { get; }

    /// <summary>
    /// Lets the selected line's market be chosen among the window's markets.
    /// </summary>
    [Command(Category = "SelectedLine", Icon = eIcon.Edit)]
    public AsyncRelayCommand EditCommand { get; }

    /// <inheritdoc/>
    public void AddLine(LineViewModel line)
    {
        Items.Add(line);
        SelectedLine = line;
    }

    /// <summary>
    /// Takes the line off the chart.
    /// </summary>
    public void RemoveLine(LineViewModel line) => Items.Remove(line);

    /// <inheritdoc/>
    public string GetNextColor() => _colors[Items.Count % _colors.Length];

    /// <summary>
    /// Prepares what the lines read (their market data...) before they are calculated; nothing by default.
    /// </summary>
    protected virtual void PreCalculate() { }

    /// <summary>
    /// Prepares, then calculates each line that is not frozen, then tells the view.
    /// </summary>
    public void Calculate()
    {
        PreCalculate();
        foreach (var line in Items.Where(l => !l.Freeze.Value))
            line.Refresh();
        NotifyViewRefreshed();
    }

    /// <inheritdoc/>
    public void TrackChanges()
    {
        foreach (var line in Items.OfType<LineViewModel<T>>())
            line.MainPoints = line.Points.ToDictionary(p => p.Key, p => p.Value);
    }

    /// <inheritdoc/>
    public DataTable ToDataTable()
    {
        var table = new DataTable(Caption);
        table.Columns.Add("X", typeof(T));
        var lines = Items.OfType<LineViewModel<T>>().ToArray();
        foreach (var line in lines)
            table.Columns.Add(line.ToString(), typeof(double)).AllowDBNull = true;
        foreach (var x in lines.SelectMany(l => l.Points.Keys).Distinct().Order())
            table.Rows.Add([x, .. lines.Select(l => l.Points.TryGetValue(x, out var y) ? y : (object)DBNull.Value)]);
        return table;
    }

    /// <summary>
    /// Writes the chart's values and lines, each line that the chart creates again alone (with the chart) naming its
    /// type.
    /// </summary>
    public override XElement Serialize(string propertyName, eSerializationLevel level)
    {
        var xml = base.Serialize(propertyName, level);
        foreach (var (element, line) in xml.Element(nameof(Items))!.Elements().Zip(Items))
            if (line.GetType().GetConstructor([GetType()]) is not null)
                element.SetAttributeValue("Type", line.GetType().FullName);
        return xml;
    }

    /// <summary>
    /// Reads the chart's values back, and its saved lines, each created again with the chart and its values.
    /// </summary>
    public override void Deserialize(XElement xml)
    {
        base.Deserialize(xml);
        foreach (var element in xml.Element(nameof(Items))?.Elements().Where(e => e.Attribute("Type") is not null) ?? [])
        {
            var line = (LineViewModel)Activator.CreateInstance(SerializableExtensions.GetType(element.Attribute("Type")!.Value), this)!;
            line.Deserialize(element);
            AddLine(line);
        }
    }

    public virtual void Dispose() { }
}
