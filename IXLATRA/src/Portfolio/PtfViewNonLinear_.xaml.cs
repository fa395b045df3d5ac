/*
 * Shows a main pivot grid and an aggregate pivot grid over one portfolio view model that also
 * implements IPortfolioViewModelDual. When the data context becomes a PortfolioViewModelBase, the
 * control subscribes to the model's refresh and precision events and builds each grid's fields
 * from the main and aggregate pivot lists. It then does an initial refresh of both grids, and
 * Dispose removes those model subscriptions. A refresh event from the model redraws only its own
 * grid, while a precision change updates and re-initialises both. Field sorting goes through
 * PtfView.CustomFieldSort, and the tab selection tells the model which grid is active.
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;
using System.Windows.Controls;

namespace IXLATRA.Portfolio
{
  public partial class PtfViewNonLinear : MELVIFENUserControl
  {
    /// <summary>
    /// Makes only the first Loaded event initialise the grids, since WPF raises Loaded again
    /// whenever the control is re-attached to the visual tree.
    /// </summary>
    bool _isLoaded = false;

    public PtfViewNonLinear()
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
        OnAggregateViewRefreshed(true);
      }
    }

    public void OnViewRefreshed(bool init)
    {
      pivotGrid.OnViewRefreshed(init);
    }

    public void OnAggregateViewRefreshed(bool init)
    {
      pivotGridAggregate.OnViewRefreshed(init);
    }

    protected virtual void UserControl_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      try
      {
        // Any other context leaves both grids without fields. The cast to IPortfolioViewModelDual
        // below throws if the model lacks that interface, and the exception is only traced.
        if (!(DataContext is PortfolioViewModelBase portfolioViewModel))
          return;
        portfolioViewModel.ViewRefreshed += OnViewRefreshed;
        ((IPortfolioViewModelDual)portfolioViewModel).AggregateViewRefreshed += OnAggregateViewRefreshed;
        portfolioViewModel.PivotTableParams.NumericalPrecision.ValueChanged += FullPrecision_ValueChanged;
        pivotGrid.BuildPivotFields(portfolioViewModel, portfolioViewModel.Pivots);
        pivotGrid.Pivot.CustomFieldSort += Pivot_CustomFieldSort;
        pivotGridAggregate.BuildPivotFields(portfolioViewModel, ((IPortfolioViewModelDual)portfolioViewModel).AggregatePivots);
        pivotGridAggregate.Pivot.CustomFieldSort += Pivot_CustomFieldSort;
        OnViewRefreshed(true);
        OnAggregateViewRefreshed(true);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    public override void Dispose()
    {
      base.Dispose();
      if (!(DataContext is PortfolioViewModelBase portfolioViewModel))
        return;
      portfolioViewModel.ViewRefreshed -= OnViewRefreshed;
      ((IPortfolioViewModelDual)portfolioViewModel).AggregateViewRefreshed -= OnAggregateViewRefreshed;
      portfolioViewModel.PivotTableParams.NumericalPrecision.ValueChanged -= FullPrecision_ValueChanged;
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// A precision change first applies the new precision to each grid and then re-initialises
    /// both, in that order.
    /// </summary>
    private void FullPrecision_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        pivotGrid.OnFullPrecisionValueChanged((PortfolioViewModelBase)DataContext);
        pivotGridAggregate.OnFullPrecisionValueChanged((PortfolioViewModelBase)DataContext);
        OnViewRefreshed(true);
        OnAggregateViewRefreshed(true);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    /// <summary>
    /// The event-driven paths pass init as false, while the load, context and precision paths pass
    /// true.
    /// </summary>
    private void OnViewRefreshed(object sender, EventArgs e)
    {
      OnViewRefreshed(false);
    }

    private void OnAggregateViewRefreshed(object sender, EventArgs e)
    {
      OnAggregateViewRefreshed(false);
    }

    private void Pivot_CustomFieldSort(object sender, DevExpress.Xpf.PivotGrid.PivotCustomFieldSortEventArgs e)
    {
      PtfView.CustomFieldSort(e, (PortfolioViewModelBase)DataContext);
    }

    private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      try
      {
        // Index 0 counts as the aggregate tab, so selecting any other index marks the main grid as
        // active.
        TabControl tc = (TabControl)sender;
        ((IPortfolioViewModelDual)DataContext).IsAggregateActivePivotTable = tc.SelectedIndex == 0;
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }
  }
}
