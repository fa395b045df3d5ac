/*
 * Shows a single pivot grid over a portfolio view model and serves as the base class of the risk
 * views in this folder. When the data context is set, the control subscribes to the model's events
 * and builds the grid fields. For limit and attribution models it also adds cell colouring, and it
 * ends with an initial refresh; Dispose and the finalizer remove the event subscriptions. The
 * static CustomFieldSort is also used by the non-linear view. It orders a few named fields by
 * looking up their source rows in ResultsToDisplay by list-source index. For price-detail models,
 * the result fields are rebuilt on the GUI dispatcher whenever results are reset.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Media;
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.PivotGrid;

namespace IXLATRA.Portfolio
{
  public partial class PtfView : MELVIFENUserControl
  {
     /// <summary>
     /// Limits initialisation to the first Loaded event, because WPF raises Loaded again on every
     /// re-attach.
     /// </summary>
     bool _isLoaded = false;

    public PtfView()
    {
      InitializeComponent();
      Loaded += PtfView_Loaded;
    }

    private void PtfView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
      if (!_isLoaded)
      {
        _isLoaded = true;
        OnViewRefreshed(true);
      }
    }

    public void OnViewRefreshed(bool init)
    {
      pivotGrid.OnViewRefreshed(init);
    }

    /// <summary>
    /// Virtual so that the risk views can attach their own grid handlers after this base wiring has
    /// run.
    /// </summary>
    protected virtual void UserControl_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      try
      {
        if (!(DataContext is PortfolioViewModelBase portfolioViewModel))
          return;
        portfolioViewModel.ViewRefreshed += OnViewRefreshed;
        portfolioViewModel.UseScenarios.ValueChanged += UseScenarios_ValueChanged;
        portfolioViewModel.PivotTableParams.NumericalPrecision.ValueChanged += FullPrecision_ValueChanged;
        pivotGrid.BuildPivotFields(portfolioViewModel, portfolioViewModel.Pivots);
        pivotGrid.Pivot.CustomFieldSort += Pivot_CustomFieldSort;
        // Price-detail models get their result fields built now and rebuilt on every ResultsReset.
        if (portfolioViewModel is IPriceDetailsViewModel)
        {
          RefreshPivotGrid();
          portfolioViewModel.ResultsReset += OnResultsReset;
        }

        // A usage of 0.9 meets only the orange condition, while 1.2 meets both conditions, and the
        // red one is added second.
        if (DataContext is RiskLimitsViewModel || DataContext is ExposureLimitsViewModel)
        {
          //Highlight usage cells > 80% with orange and above 100% with red
          this.pivotGrid.pivotGrid.AddFormatCondition(new FormatCondition() { Expression = "[Usage] > 0.8", MeasureName = "Usage_", Format = new DevExpress.Xpf.Core.ConditionalFormatting.Format() { Background = Brushes.Orange } } );
          this.pivotGrid.pivotGrid.AddFormatCondition(new FormatCondition() { Expression = "[Usage] > 1.0", MeasureName = "Usage_", Format = new DevExpress.Xpf.Core.ConditionalFormatting.Format() { Background = Brushes.Red } });
        }
        else if (DataContext is PnLAttributionViewModel)
        {
          //Highlight Amber with orange and Red with Red
          this.pivotGrid.pivotGrid.AddFormatCondition(new FormatCondition() { Expression = "[Zone] = 'Amber'", MeasureName = "Zone_", Format = new DevExpress.Xpf.Core.ConditionalFormatting.Format() { Background = Brushes.Orange } });
          this.pivotGrid.pivotGrid.AddFormatCondition(new FormatCondition() { Expression = "[Zone] = 'Red'", MeasureName = "Zone_", Format = new DevExpress.Xpf.Core.ConditionalFormatting.Format() { Background = Brushes.Red } });
        }
        // Every successful bind ends with an initial refresh, so the grid shows the fields and
        // formats built above.
        OnViewRefreshed(true);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void FullPrecision_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        pivotGrid.OnFullPrecisionValueChanged((PortfolioViewModelBase)DataContext);
        OnViewRefreshed(true);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void OnResultsReset(object sender, EventArgs e)
    {
      RefreshPivotGrid();
    }

    private void OnViewRefreshed(object sender, EventArgs e)
    {
      OnViewRefreshed(false);
    }

    /// <summary>
    /// The base class is disposed first. The event subscriptions are then removed only if the
    /// context is still a PortfolioViewModelBase.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();
      if (!(DataContext is PortfolioViewModelBase portfolioViewModel))
        return;
      portfolioViewModel.UseScenarios.ValueChanged -= UseScenarios_ValueChanged;
      portfolioViewModel.PivotTableParams.NumericalPrecision.ValueChanged -= FullPrecision_ValueChanged;
      portfolioViewModel.ViewRefreshed -= OnViewRefreshed;
      if (typeof(PriceDetailsResultItem).IsAssignableFrom(portfolioViewModel.UnderlyingType) || typeof(HistoricalPriceItem).IsAssignableFrom(portfolioViewModel.UnderlyingType))
        portfolioViewModel.ResultsReset -= OnResultsReset;
      // After an explicit Dispose the finalizer below no longer runs.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Errors are swallowed because an exception that escapes a finalizer would end the process.
    /// </summary>
    ~PtfView()
    {
      try
      {
        Dispose();
      }
      catch { }
    }

    private void Pivot_CustomFieldSort(object sender, DevExpress.Xpf.PivotGrid.PivotCustomFieldSortEventArgs e)
    {
      CustomFieldSort(e, (PortfolioViewModelBase)DataContext);
    }

    /// <summary>
    /// Shared sort handler for PtfView and PtfViewNonLinear. It sets e.Result for the fields named
    /// below and marks the event as handled.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void CustomFieldSort(PivotCustomFieldSortEventArgs e, PortfolioViewModelBase pvm)
    {
      try
      {
        // An index of -1 means there is no source row to look up. Returning here leaves Handled
        // unset, so the grid uses its default comparison.
        if (e.ListSourceRowIndex1 == -1 ||
          e.ListSourceRowIndex2 == -1)
          return;
        string s1 = (string)e.Value1;
        string s2 = (string)e.Value2;
        // Values are treated as strings, and equal strings give 0 before any row lookup or field
        // switch.
        if (s1 == s2)
          e.Result = 0;
        else
        {
          // For a field not named in this switch, Result stays as the event supplied it, but
          // Handled is still set afterwards.
          switch (e.Field.FieldName)
          {
            // Table and Row sort by the item's order keys, not by the displayed text, using
            // ordinal comparison; for example, the keys "10" and "9" order "10" first because '1'
            // precedes '9'.
            case "MarketDataItem.Table":
              {
                string s = ((RiskItem)pvm.ResultsToDisplay[e.ListSourceRowIndex1]).MarketDataItem.TableOrder;
                string o = ((RiskItem)pvm.ResultsToDisplay[e.ListSourceRowIndex2]).MarketDataItem.TableOrder;
                e.Result = StringComparer.Ordinal.Compare(s, o);
                break;
              }
            case "MarketDataItem.Row":
              {
                string s = ((RiskItem)pvm.ResultsToDisplay[e.ListSourceRowIndex1]).MarketDataItem.RowOrder;
                string o = ((RiskItem)pvm.ResultsToDisplay[e.ListSourceRowIndex2]).MarketDataItem.RowOrder;
                e.Result = StringComparer.Ordinal.Compare(s, o);
                break;
              }
            // Columns compare the two whole market data items rather than their strings.
            case "MarketDataItem.Column":
              {
                var mdi1 = ((RiskItem)pvm.ResultsToDisplay[e.ListSourceRowIndex1]).MarketDataItem;
                var mdi2 = ((RiskItem)pvm.ResultsToDisplay[e.ListSourceRowIndex2]).MarketDataItem;
                e.Result = MarketDataItemColumnComparer.Instance.Compare(mdi1, mdi2);
                break;
              }
            // Scenario and Label1 compare the displayed strings with the natural-order comparer.
            case "Scenario":
            case "Label1":
              {
                e.Result = NaturalOrderComparer.Instance.Compare(s1, s2);
                break;
              }
            // Effect types and names each use their own comparer on the raw values.
            case "EffectType":
              {
                e.Result = EffectTypeComparer.Instance.Compare((string)e.Value1, (string)e.Value2);
                break;
              }
            case "EffectName":
              {
                e.Result = EffectNameComparer.Instance.Compare((string)e.Value1, (string)e.Value2);
                break;
              }
          }
        }

        e.Handled = true;
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    /// <summary>
    /// Keeps the Scenario field's visibility in step with the model's UseScenarios flag. The sender
    /// here is that bindable bool.
    /// </summary>
    private void UseScenarios_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        pivotGrid.Pivot.Fields["Scenario"].Visible = ((BindableObject<bool>)sender).Value;
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    /// <summary>
    /// Field initialisation is queued through SafeBeginInvoke rather than run inline, and
    /// DataContext is read when the queued action executes.
    /// </summary>
    private void RefreshPivotGrid()
    {
      Env.GUI.SafeBeginInvoke(() =>
      {
        Program.InitResultFields(pivotGrid.Pivot, (IPriceDetailsViewModel)DataContext);
      });
    }
  }
}
