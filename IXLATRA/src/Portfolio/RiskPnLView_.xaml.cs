/*
 * Risk P&L variant of PtfView that attaches two grid handlers after the base binding. When the
 * delta transformation is applied, the row grand totals of Risk and Final_Risk are recomputed. A
 * double-click drills down into new risk P&L windows, and the drill-down can also be recorded as
 * commands.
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
  public class RiskPnLView_ : PtfView
  {
    protected override void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      try
      {
        // Base wiring runs first, so the fields, formats and initial refresh are in place before
        // these handlers are attached.
        base.UserControl_DataContextChanged(sender, e);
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
        // Only row grand-total cells are replaced, and every other cell keeps the grid's own
        // value.
        if (e.RowValueType != FieldValueType.GrandTotal)
          return;
        if (e.DataField.FieldName == "Risk" || e.DataField.FieldName == "Final_Risk")
        {
          // With delta applied, the total sums only those drill-down rows whose MarketDataItem.Row
          // has no colon. For example, rows "1Y", "2Y" and "1Y:2Y" sum only the first two.
          if (DataContext is RiskPnLViewerViewModel riskPnLViewerViewModel && riskPnLViewerViewModel[eRiskTransformation.Delta].IsApplied.Value)
          {
            // The field name is captured so that the sum uses the same measure, Risk or
            // Final_Risk, as the cell being totalled.
            string fieldName = e.DataField.FieldName;
            e.Value = e.CreateDrillDownDataSource().OfType<PivotDrillDownDataRow>().Where(dr => !((string)dr["MarketDataItem.Row"]).Contains(":")).Sum(dr => (double)dr[fieldName]);
          }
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
        // Models other than RiskPnLViewModel fall back to the grid's default drill-down.
        if (!(DataContext is RiskPnLViewModel riskPnLViewModel))
        {
          pivotGrid.DefaultDrilldown(e);
          return;
        }
        // The clicked cell's rows become RiskPnLItem objects, and a risk filter built from the
        // same cell goes with them to the model, which returns child view models keyed by caption.
        var riskItems = (pivotGrid.CreateDrilldownItems<RiskPnLItem>(e, new System.Collections.Generic.HashSet<string>() { "MarketDataItem.Type", "MarketDataItem.Name", "MarketDataItem.Table" })).ToList();
        CriteriaOperator[] filter = pivotGrid.CreateDrilldownFilterForRisk(e).ToArray();
        var riskViewModels = riskPnLViewModel.CreateDrilldownItems(riskItems, filter);
        // Record commands
        if (CodeRecording.Instance.IsActive)
          foreach (var riskViewModel in riskViewModels)
          {
            // Each child records its own root, drill-down command and parameter. The parameter is
            // taken from the filter criteria of the first composer item.
            CodeRecording.Instance.CreateRoot(riskPnLViewModel);
            CodeRecording.Instance.AddCommand(riskPnLViewModel.DrilldownCommand);
            CodeRecording.Instance.SetCommandParameter(new DrilldownInfo(riskViewModel.Value.Composer.Items[0].Filter.Criteria));
          }
        // Open windows
        foreach (var riskViewModel in riskViewModels)
        {
          // The key becomes the window caption before the parent's add-child command is executed
          // synchronously.
          riskViewModel.Value.Caption = riskViewModel.Key;
          riskPnLViewModel.Parent.AddChildCommand.ExecuteSync(riskViewModel.Value);
        }
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }    
  }
}
