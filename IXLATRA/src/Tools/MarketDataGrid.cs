using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpf.Grid;
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System.Windows;
using System.Reflection;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Grid for market-data tables. Columns are typed, formatted and given tooltips from the
    /// DataTable and from the market data behind the "proxy" resource.
    /// </summary>
    public class MarketDataGrid : Grid
    {
		public MarketDataGrid():base()
        {
            // The bOpenUnderlyingAsNewDeal resource must resolve here, because FindResource throws
            // when it is absent.
            View.RowCellMenuCustomizations.Add(FindResource("bOpenUnderlyingAsNewDeal") as DevExpress.Xpf.Bars.BarButtonItem);
        }

        protected override void Grid_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            try
            {
                // DataContext must be a DataTable. Any exception below is traced, and the column
                // then keeps its default generation.
                var dt = (DataTable)((GridControl)sender).DataContext;
                // Fields that are missing from the DataTable get no column.
                if (dt.Columns[e.Column.FieldName] == null)
                {
                    e.Cancel = true;
                    return;
                }
                var format = GetStringFormat(dt, e.Column.FieldName);
                var ee = new MELVIFENAutoGeneratingColumnEventArgs(e.Column, GetColumnDescriptor(e.Column));
                ee.ColumnDescriptor.IsReadOnly = false;
                ee.ColumnDescriptor.StringFormat = format;
                // These are defaults applied before enrichment, which may replace the format and
                // the type.
                ee.ColumnDescriptor.Width = 60;
				var md = TryGetMarketDataId();
				if (md != null)
				{
                    // For Params tables, use the MarketData subclass whose MarketDataAttribute
                    // lists this market-data type.
                    if (dt.TableName=="Params")
                    {
                        var mdType =
                            typeof(MarketData)
                                .Assembly
                                .GetLoadableTypes()
                                .FirstOrDefault(
                                    t =>
                                        typeof(MarketData).IsAssignableFrom(t) &&
                                        t.GetCustomAttribute<MarketDataAttribute>() is {} a && a.Types.Contains(md.Type));
                        if (mdType != null) EnrichColumn(e, ee, mdType);
                    }
					else if (md.Type == eMarketDataType.Eval)
					{
						// For Eval market data, the parameter class is chosen by name. Unknown
						// names get no enrichment.
						Type mdType = null;
						switch (md.Name)
						{
							case "MVA":
							case "FVA":
								mdType = typeof(FundingSpreadParams);
								break;
							case "KVA":
								mdType = typeof(KVAParams);
								break;
							case "SwingSimulation":
								mdType = typeof(SwingSimulationParams);
								break;
							case "HJMModel":
								mdType = typeof(HJMModelParams);
								break;
                            case "MonteCarlo":
                                mdType = typeof(SimulationParams);
                                break;
						}
                        if (mdType != null) EnrichColumn(e, ee, mdType);
                    }
                }
                AutoGenerateColumn(ee);
                // Width 60 is only the starting width; the column stays resizable.
                e.Column.FixedWidth = false;
                // Carries over any cancellation decided inside AutoGenerateColumn.
                e.Cancel = ee.Cancel;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
            return;

            // Reads the property of mdType named like the field, and its ParamAttribute. A field
            // with no matching property keeps the defaults.
            void EnrichColumn(AutoGeneratingColumnEventArgs n, MELVIFENAutoGeneratingColumnEventArgs ee, Type mdType)
            {
                var p = mdType.TryGetPropertySafe(n.Column.FieldName);
                if (p is null) return;
                var prm = p.GetCustomAttribute<ParamAttribute>(false);
                if (ee.ColumnDescriptor.PropertyType == typeof(string) ||
                    ee.ColumnDescriptor.PropertyType == typeof(object) ||
                    ee.ColumnDescriptor.PropertyType == typeof(List<object>))
                {
                    // Text or object columns backed by an enum property take the enum type.
                    if (p.PropertyType.IsEnum) ee.ColumnDescriptor.PropertyType = p.PropertyType;
                }
                else if (ee.ColumnDescriptor.PropertyType == typeof(double))
                {
                    // Doubles use the parameter's own format unless that format is None.
                    if (prm is {Format: not eFormat.None}) ee.ColumnDescriptor.StringFormat = prm.Format.GetFormat();
                }
                else if (ee.ColumnDescriptor.PropertyType == typeof(int))
                {
                    // Integers show without decimals and with group separators, for example 12345
                    // as 12,345 in en-US.
                    ee.ColumnDescriptor.StringFormat = "N0";
                }

                if (prm?.ToolTip != null)
                {
                    ee.ColumnDescriptor.ToolTip = prm.ToolTip;
                }
            }
        }

        /// <summary>
        /// DateTime and int formats are fixed. Doubles use the market data's format, then the view
        /// model's static format, and otherwise p5, so 0.125 shows as 12.5 percent with five
        /// decimals.
        /// </summary>
        private string GetStringFormat(DataTable dt, string columnName)
		{
            var ct = dt.Columns[columnName].DataType;
            if (ct == typeof(DateTime)) return "dd-MMM-yyyy";
            if (ct == typeof(int)) return "N0";
            if (ct == typeof(double))
			{
                var md = TryGetMarketDataId();
                if (md != null)
				{
                    return md.GetFormat(dt.TableName, columnName).GetFormat();
                }
                if (TryFindResource("proxy") is BindingProxy proxy)
				{
                    if (proxy.Data is MarketDataViewModelBase vm)
					{
                        return MarketDataItem.GetStaticDataFormat(vm.Type, dt.TableName, columnName).GetFormat();
                    }
				}
                return "p5";
			}
            // All other column types get an empty format.
            return "";
        }

        /// <summary>
        /// Finds the market data identity from the "proxy" resource's data. It returns null when
        /// none applies, which skips enrichment and per-item formats.
        /// </summary>
        private MarketDataId TryGetMarketDataId()
        {
            if (TryFindResource("proxy") is BindingProxy proxy)
            {
                if (proxy.Data is MarketDataViewModelBase mdvm)
                {
                    // Other MarketDataViewModelBase kinds return null. GetStringFormat then falls
                    // back to their static format.
                    if (mdvm is MarketDataViewModel mdvm2) return mdvm2.MarketDataId;
                }
				else if (proxy.Data is MarketDataComparerItem cmpr0)
                    return new MarketDataId(cmpr0.Type, cmpr0.Name);
                else if (proxy.Data is MarketSetComparerItem cmpr1)
                    return new MarketDataId(cmpr1.Type, cmpr1.Name);
                else if (proxy.Data is MarketDataBulkOperationsViewModel bulk) 
                    return bulk.Items.SelectedItem?.GetMarketDataId();
                else if (proxy.Data is DetectOutliersViewModel rolling)
                    return rolling.Items.SelectedItem?.Id;
                else if (proxy.Data is MELVIFENMarketData marketData)
                    return marketData.GetMarketDataId();
            }
            return null;
        }
    }
}
