/*
 * Risk variant of PtfView that attaches two grid handlers after the base binding. When the delta
 * transformation is applied, the row grand total of Risk is recomputed. A double-click drills down
 * into new risk windows, or uses the grid's default drill-down for other models and parallel runs,
 * and the drill-down can also be recorded as commands.
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.PivotGrid;
using System;
using System.Linq;
using System.Windows;

namespace IXLATRA.Portfolio
{
  public class RiskView_ : PtfView
  {
    protected override void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      try
      {
        base.UserControl_DataContextChanged(sender, e);
        // Only a plain RiskViewModel hides the row grand totals. Other risk models keep them,
        // together with the recomputed totals below.
        if (DataContext is RiskViewModel)
          pivotGrid.Pivot.ShowRowGrandTotals = false;
        pivotGrid.CellDoubleClick += pivotGrid_CellDoubleClick;
        pivotGrid.Pivot.CustomCellValue += Pivot_CustomCellValue;
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void Pivot_CustomCellValue(object sender, PivotCellValueEventArgs e)
    {
      try
      {
        // Only row grand totals with a data field are handled, and all other cells keep the grid's
        // own value.
        if (e.RowValueType != FieldValueType.GrandTotal || e.DataField == null)
          return;
        if (e.DataField.FieldName == "Risk")
        {
          // With delta applied, only rows whose MarketDataItem.Row contains no colon are summed.
          // For example, "1Y", "2Y" and "1Y:2Y" total only the first two.
          if (DataContext is IRiskViewerViewModel riskViewerViewModel && riskViewerViewModel[eRiskTransformation.Delta].IsApplied.Value)
            e.Value = e.CreateDrillDownDataSource().OfType<PivotDrillDownDataRow>().Where(dr => !((string)dr["MarketDataItem.Row"]).Contains(":")).Sum(dr => (double)dr["Risk"]);
        }
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void pivotGrid_CellDoubleClick(object sender, PivotCellEventArgs e)
    {
      try
      {
        if (!(DataContext is IRiskViewModel riskViewModel))
        {
          pivotGrid.DefaultDrilldown(e);
          return;
        }
        // A RiskViewModel running in parallel mode uses the grid's default drill-down instead of
        // opening risk windows.
        if (DataContext is RiskViewModel rvm && rvm.IsParallel.Value)
        {
          pivotGrid.DefaultDrilldown(e);
          return;
        }
        // The clicked cell's rows become RiskItem objects and are passed with a risk filter for
        // the same cell to the model, which returns child view models keyed by caption.
        var riskItems = (pivotGrid.CreateDrilldownItems<RiskItem>(e, new System.Collections.Generic.HashSet<string>() { "MarketDataItem.Type", "MarketDataItem.Name", "MarketDataItem.Table" })).ToList();
        CriteriaOperator[] filter = pivotGrid.CreateDrilldownFilterForRisk(e).ToArray();
        var riskViewModels = riskViewModel.CreateDrilldownItems(riskItems, filter);
        // Record commands
        if (CodeRecording.Instance.IsActive)
        {
          // Recording casts the context to PortfolioViewModelBase, so at this point the context
          // must also be that type.
          PortfolioViewModelBase pvm = (PortfolioViewModelBase)DataContext;
          foreach (var riskViewModel_ in riskViewModels)
          {
            CodeRecording.Instance.CreateRoot(pvm);
            CodeRecording.Instance.AddCommand(pvm.DrilldownCommand);
            CodeRecording.Instance.SetCommandParameter(new DrilldownInfo(riskViewModel_.Value.Composer.Items[0].Filter.Criteria));
          }
        }
        // Open windows
        foreach (var riskViewModel_ in riskViewModels)
        {
          // The key becomes the caption, and the window is added through the parent's add-child
          // command.
          riskViewModel_.Value.Caption = riskViewModel_.Key;
          riskViewModel.Parent_.AddChildCommand.ExecuteSync(riskViewModel_.Value);
        }
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }    
  }
}
