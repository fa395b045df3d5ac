/*
 * Defines the chart line hierarchy. The non-generic base holds the display settings and the market
 * choice. The generic class adds points keyed by the chart's input type, plus a Refresh that
 * evaluates one value per input. Subclasses supply RefreshItem and PreCalculateSeries. PostInit
 * must run once a subclass's own fields are set, so that the default title can be built from them.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Every property here is a BindableObject or a notifying field, so the grid and chart can bind to
/// them directly.
/// </summary>
public abstract class LineViewModel : DockableViewModel {
    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    [DisplayName("Name")]
    public BindableObject<string> Title { get; protected set; }
    private eFormat _ValueFormat = eFormat.Auto1;
    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    [Column(IsBrowsable = false)]
    public eFormat ValueFormat {
        get => _ValueFormat;
        set => this.SetValue(ref _ValueFormat, value);
    }
    private string _PointLabelPattern = "N4";
    [Column(IsBrowsable = false)]
    public string PointLabelPattern {
        get => _PointLabelPattern;
        set => this.SetValue(ref _PointLabelPattern, value);
    }

    [DisplayName("Market")]
    [Column(Width = 130)]
    public BindableObject<string> MarketName { get; protected set; }

    [Column(Width = 90)]
    public BindableObject<bool> SubtractBase { get; protected set; }
    [Column(Width = 50)]
    public BindableObject<bool> Freeze { get; protected set; }

    [Column(Width = 80, Translate = true)]
    public BindableObject<eLeftRight> Axis { get; }

    [Column(Width = 60)]
    public Observable<string> Color { get; } = new Observable<string>("Blue");

    protected LineViewModel(MainViewModel context) : base(context) {
        Title = new BindableObject<string>(string.Empty);
        Axis = new BindableObject<eLeftRight>(eLeftRight.Left);
        // MarketName starts with no list of choices and defaults to "Base". RefreshMarketNameList
        // adds the choices later, once a chart parent exists.
        MarketName = new BindableObject<string>(() => "Base", refreshOnLoad: false);
        SubtractBase = new BindableObject<bool>(false);
        Freeze = new BindableObject<bool>(false);
        // MarketName and SubtractBase are registered in that order, with Refresh as the final
        // action. Any code that replaces either object must register again.
        SetCalculationOrderAndFinalAction([MarketName, SubtractBase], Refresh);
    }

    public void RefreshMarketNameList() {
        if (MarketName.EligibleItems is null && Parent is IChartViewModel chart) {
            var value = MarketName.Value;
            // The choices are "Base" followed by the additional markets' names. The current value
            // is carried over into the new object.
            MarketName = new BindableObject<string>(() => "Base", () => ((MarketDataAnalysisViewModel)chart.Parent).AdditionalMarkets.Items.Select(s => s.Name).Prepend("Base").ToFrozenOrderedSet(), refreshOnLoad: false) {
                Value = value
            };
            // Registration must be repeated because the old MarketName object is no longer the one
            // bound.
            SetCalculationOrderAndFinalAction([MarketName, SubtractBase], Refresh);
        } else
            MarketName.Refresh(true);
    }

    protected sealed override ICollection<CategoryViewModel> GetCategories() {
        var col = base.GetCategories();
        // Line property pages show only the Cell, Analysis and Composite categories. The method is
        // sealed, so subclasses cannot widen this.
        col.RemoveAll(c => c.Category != "Cell" && c.Category != "Analysis" && c.Category != "Composite");
        return col;
    }

    public sealed override string ToString() => Title.Value;
    public abstract void Refresh();
}

public abstract class LineViewModel<T> : LineViewModel where T : struct {

    /// <summary>
    /// Points holds the computed value for each input. It is concurrent because Refresh may fill it
    /// from parallel workers.
    /// </summary>
    private ConcurrentDictionary<T, double> _Points = new();
    [SerializeIf(eSerializationCondition.LocalOnly)]
    public ConcurrentDictionary<T, double> Points {
        get => _Points;
        set => this.SetValue(ref _Points, value);
    }

    private Dictionary<T, double> _MainPoints = new();
    [SerializeIf(eSerializationCondition.LocalOnly)]
    public Dictionary<T, double> MainPoints {
        get => _MainPoints;
        set => this.SetValue(ref _MainPoints, value);
    }

    [Column(IsBrowsable = false), Parent, SerializeIf(eSerializationCondition.LocalOnly)]
    public ChartViewModel<T> Parent_ { get; }

    public AsyncRelayCommand RemoveCommand { get; }
    public AsyncRelayCommand RefreshCommand { get; }

    protected LineViewModel(ChartViewModel<T> parent) : base(parent.Parent.Context) {
        Title = new BindableObject<string>(string.Empty);
        Parent_ = parent;
        // Each line gets the next color from its chart, so lines added in turn get distinct
        // colors.
        Color.Value = Parent_.GetNextColor();
        RemoveCommand = CreateCommand(Remove);
        RefreshCommand = CreateCommand(Refresh);
    }

    protected LineViewModel(eFormat valueFormat, string marketName, bool subtractBase, ChartViewModel<T> parent) : this(parent) {
        ValueFormat = valueFormat;
        // The list of market choices exists only when the chart sits in a
        // MarketDataAnalysisViewModel. Otherwise the only option is the fixed value "Base".
        MarketName = parent.Parent is MarketDataAnalysisViewModel mda ? new BindableObject<string>(() => "Base", () => mda.AdditionalMarkets.Items.Select(s => s.Name).Prepend("Base").ToFrozenOrderedSet(), refreshOnLoad: false) : new BindableObject<string>("Base");
        SubtractBase = new BindableObject<bool>(false);
        MarketName.Value = marketName;
        SubtractBase.Value = subtractBase;
        // These are new objects that replace the ones from the base constructor, so they must be
        // registered again.
        SetCalculationOrderAndFinalAction([MarketName, SubtractBase], Refresh);
    }

    internal abstract string GetDefaultTitle();

    protected virtual void PostInit() {
        if (Title is not null) {
            var value = Title.Value;
            // The Title is replaced by one whose default is computed from GetDefaultTitle. Any
            // value already set, such as a restored name, is kept.
            Title = new BindableObject<string>(GetDefaultTitle) { Value = value };
        } else
            Title = new BindableObject<string>(GetDefaultTitle);
    }

    private void Remove() => Parent_.RemoveLine(this);

    public override void Refresh() {
        var inputs = Parent_.Inputs;
        // PreCalculateSeries runs before any RefreshItem call, so per-series state is ready when
        // items are evaluated in parallel.
        PreCalculateSeries();

        var points = new ConcurrentDictionary<T, double>();
        ParallelOrNot.ForEach(inputs, date => points[date] = RefreshItem(date));
        // Points is assigned once, after all inputs are done. Listeners see one complete set,
        // never a partly filled one.
        Points = points;
    }

    protected virtual double RefreshItem(T date) => default;
    protected virtual void PreCalculateSeries() { }

    public override void Deserialize(XElement xml) {
        base.Deserialize(xml);
        // PostInit runs after base.Deserialize so that the default title is built from the
        // restored fields.
        PostInit();
    }
}
