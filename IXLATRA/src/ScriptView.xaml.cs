/*
 * Code-behind for a script editing view whose grids list the parameters and functions of a
 * ScriptDealViewModel taken from DataContext. The constructor numbers grid rows, adds context-menu
 * items to the parameter and function grids and listens for parameter cell edits. Each menu
 * handler reads the right-clicked row from the grid's menu info and passes the row, or its
 * first-column name, to the view model. Where the action takes the row out of the table, the
 * handler then deletes it from the grid. Every handler logs exceptions through MELVIFENTrace and
 * swallows them.
 */
using MELVIFEN;
using MELVIFEN.Data;
using System;
using System.Windows;
using System.Windows.Controls;
using IXLATRA.Tools;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using MELVIFEN.ViewModels;
using System.Linq;
using DevExpress.Xpf.Bars;
using System.Data;

namespace IXLATRA
{
    public partial class ScriptView : UserControl
    {
        public ScriptView()
        {
            InitializeComponent();
            // Row indicators show the row handle, so handle 3 shows "3". Negative handles get an
            // empty label, so handle -1 shows nothing.
            this.grid.RowIndicatorConverter.Converter = (i) =>
            {
                if (i < 0)
                    return "";
                return i.ToString();
            };

            this.gridValues.RowIndicatorConverter.Converter = (i) =>
            {
                if (i < 0)
                    return "";
                return i.ToString();
            };

            // These resource items appear on the parameter grid's cell context menu. FindResource
            // throws when a key is absent, so each key must exist in the control's resources.
            this.paramsTable.View.RowCellMenuCustomizations.Add(FindResource("evaluateRow") as BarButtonItem);
            this.paramsTable.View.RowCellMenuCustomizations.Add(FindResource("removeRow") as BarButtonItem);
            this.paramsTable.View.RowCellMenuCustomizations.Add(FindResource("moveParamToTable") as BarButtonItem);
            
            this.paramsTable.View.CellValueChanged += View_CellValueChanged;

            this.functionsTable.View.RowCellMenuCustomizations.Add(FindResource("moveFunctionToTable") as BarButtonItem);
        }

        /// <summary>
        /// Reacts only to edits of the Name column. It counts rows whose first column equals either
        /// the old or the new name. If the old name is empty or there is more than one match, no
        /// rename is offered. Otherwise the user confirms in a Yes/No box before the view model
        /// renames the parameter.
        /// </summary>
        private void View_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Name")
                {
                    var vm = (ScriptDealViewModel)this.DataContext;
                    var nb = ((DataTable)vm.Params).Rows.Cast<DataRow>().Count(row => row.Field<string>(0) == (string)e.OldValue
                    || row.Field<string>(0) == (string)e.Value);

                    if (string.IsNullOrEmpty((string)e.OldValue) || nb > 1)
                        return;

                    if (MessageBox.Show("Rename ?", MELVIFEN.Data.Properties.Resources.Question, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        vm.RenameParam((string)e.OldValue, (string)e.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Asks the view model to move the right-clicked parameter row. Only when it returns true
        /// is the row disposed, if disposable, and deleted from the grid, so a refused move leaves
        /// the grid unchanged.
        /// </summary>
        private void MoveParamToTable(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The menu info describes the cell the context menu was opened on. A menu that was
                // not opened on a row ends the handler.
                GridCellMenuInfo menu = this.paramsTable.View.GridMenu.MenuInfo as GridCellMenuInfo;
                if (menu == null || menu.Row == null)
                    return;

                var row = menu.Row.Row as DataRowView;
                ScriptDealViewModel vm = (ScriptDealViewModel)this.DataContext;
                if (vm.MoveParamToTable(row.Row))
                {
                    if (menu.Row.Row is IDisposable dis)
                    {
                        dis.Dispose();
                    }
                    this.paramsTable.View.DeleteRow(menu.Row.RowHandle.Value);
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Same flow as MoveParamToTable, but for the functions grid and the view model's
        /// MoveFunctionToTable.
        /// </summary>
        private void MoveFunctionToTable(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridCellMenuInfo menu = this.functionsTable.View.GridMenu.MenuInfo as GridCellMenuInfo;
                if (menu == null || menu.Row == null)
                    return;

                var row = menu.Row.Row as DataRowView;
                ScriptDealViewModel vm = (ScriptDealViewModel)this.DataContext;

                if (vm.MoveFunctionToTable(row.Row))
                {
                    if (menu.Row.Row is IDisposable dis)
                    {
                        dis.Dispose();
                    }
                    this.functionsTable.View.DeleteRow(menu.Row.RowHandle.Value);
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Passes the first-column name to ReplaceWithValue and then always deletes the row. Only
        /// an exception from the view model skips the deletion.
        /// </summary>
        private void RemoveRow(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridCellMenuInfo menu = this.paramsTable.View.GridMenu.MenuInfo as GridCellMenuInfo;
                if (menu == null || menu.Row == null)
                    return;

                var row = menu.Row.Row as DataRowView;

                ScriptDealViewModel vm = (ScriptDealViewModel)this.DataContext;
                vm.ReplaceWithValue(row.Row.Field<string>(0));

                if (menu.Row.Row is IDisposable dis)
                {
                    dis.Dispose();
                }
                this.paramsTable.View.DeleteRow(menu.Row.RowHandle.Value);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Evaluates the right-clicked parameter by its first-column name and leaves the grid as it
        /// is.
        /// </summary>
        private void EvaluateRow(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridCellMenuInfo menu = this.paramsTable.View.GridMenu.MenuInfo as GridCellMenuInfo;
                if (menu == null || menu.Row == null)
                    return;

                var row = menu.Row.Row as DataRowView;

                ScriptDealViewModel vm = (ScriptDealViewModel)this.DataContext;
                vm.EvaluateParam(row.Row.Field<string>(0));
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
