using IXLATRA;
using MELVIFEN.ViewModels;
using DevExpress.Mvvm;
using DevExpress.Xpf.Grid;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using DevExpress.Data;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Data;
using MELVIFEN;

namespace IXLATRA.Tools
{
	public partial class CollectionView
	{
		public static readonly DependencyProperty ShowCommandsProperty =
			DependencyProperty.Register("ShowCommands", typeof(bool), typeof(CollectionView), new PropertyMetadata(true));

		/// <summary>
		/// Defaults: editors open on mouse-up, width refresh is on, and immediate posting is on.
		/// </summary>
		public static readonly DependencyProperty EditorShowModeProperty =
			DependencyProperty.Register("EditorShowMode", typeof(EditorShowMode), typeof(CollectionView), new PropertyMetadata(EditorShowMode.MouseUp));

        public static readonly DependencyProperty AutoWidthColumnProperty =
            DependencyProperty.Register("AutoWidthColumn", typeof(string), typeof(CollectionView), new PropertyMetadata(null));

        public static readonly DependencyProperty AutoRefreshWidthProperty =
            DependencyProperty.Register("AutoRefreshWidth", typeof(bool), typeof(CollectionView), new PropertyMetadata(true));

        public static readonly DependencyProperty CurrentItemProperty =
           DependencyProperty.Register("CurrentItem", typeof(object), typeof(CollectionView), new PropertyMetadata(null));

        public static readonly DependencyProperty EnableImmediatePostingProperty =
            DependencyProperty.Register("EnableImmediatePosting", typeof(bool), typeof(CollectionView), new PropertyMetadata(true));

        public bool ShowCommands
		{
			get { return (bool) GetValue(ShowCommandsProperty); }
			set { SetValue(ShowCommandsProperty, value); }
		}

		public EditorShowMode EditorShowMode
		{
			get { return (EditorShowMode) GetValue(EditorShowModeProperty); }
			set { SetValue(EditorShowModeProperty, value); }
		}

        public string AutoWidthColumn
		{
			get { return (string)GetValue(AutoWidthColumnProperty); }
			set { SetValue(AutoWidthColumnProperty, value); }
		}

        /// <summary>
        /// Automatically calculates the most meaningful width from the available content.
        /// </summary>
        public bool AutoRefreshWidth
		{
			get { return (bool)GetValue(AutoRefreshWidthProperty); }
			set { SetValue(AutoRefreshWidthProperty, value); }
		}

        /// <summary>
        /// Current line position
        /// Get/Set current position
        /// </summary>
        public object CurrentItem
		{
			get { return GetValue(CurrentItemProperty); }
			set { SetValue(CurrentItemProperty, value); }
		}

        /// <summary>
        /// Sets immediate posting mode.
        /// </summary>
        public bool EnableImmediatePosting
		{
			get { return (bool)GetValue(EnableImmediatePostingProperty); }
			set { SetValue(EnableImmediatePostingProperty, value); }
		}

		public CollectionView()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Every DataContext change that yields a CollectionViewModel appends one menu entry per
        /// context command.
        /// </summary>
        private void this_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var collection = DataContext as CollectionViewModel;
                if (collection != null)
                {
                    foreach (var cmd in collection.MenuContextCommands)
                    {
                        AddBar(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        void AddBar(AsyncRelayCommand cvm)
        {
            var button = new BarButtonItem() { Content = cvm.Title.Translate(), Command = cvm };
            // The command parameter follows Row.Row, so the command receives the row's data
            // object.
            button.SetBinding(BarButtonItem.CommandParameterProperty, new Binding("Row.Row") { Mode = BindingMode.OneWay });
            grid.view.RowCellMenuCustomizations.Add(button);
        }

        /// <summary>
        /// Occurs after building a column and setting its properties
        /// </summary>
        public event EventHandler<MELVIFENAutoGeneratingColumnEventArgs> AutoGeneratingColumn;

        /// <summary>
        /// An external subscriber gets full control, and none of the rules below run.
        /// </summary>
        private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if (AutoGeneratingColumn != null)
                {
                    AutoGeneratingColumn(sender, e);
                    return;
                }
                // Command-valued properties never become columns.
                if (typeof(CommandViewModel).IsAssignableFrom(e.Column.FieldType))
                {
                    e.Cancel = true;
                    return;
                }
                if (e.ColumnDescriptor?.IsBrowsable == false)
                {
                    e.Cancel = true;
                    return;
                }

                // A DataContext other than CollectionViewModel throws here, and the catch leaves
                // the column as generated.
                var dataSource = (CollectionViewModel)DataContext;
                // A missing descriptor counts as an association and is cancelled. There is no
                // return, so later rules still apply.
                if (e.ColumnDescriptor?.IsAssociation ?? true)
                {
                    e.Cancel = true;
                }


                if (e.Column.FieldName == "Value")
				{
                    if (dataSource.Parent is MissingRateFixingsViewModel)
                    {
                        // Percent with six decimals, e.g. 0.0125 shows as 1.250000 with a percent
                        // sign.
                        e.ColumnDescriptor.StringFormat = "p6";
                    }
                }

                if (dataSource.Parent is GridComputingTasksViewModel)
				{
					if (e.Column.FieldName == "Xml")
					{
						e.Column.Visible = false;
                    }
				}

				// Groups scenario choices by MarketDataType at the top level.
				if (e.Column.FieldName == "MarketDataType" && dataSource is Collection<ScenarioChoice>)
				{
					((GridColumn)e.Column).GroupIndex = 0;
				}
				// Each market-status screen hides its own set of columns.
				if (e.Column.FieldName == "ElapsedTime" && dataSource.Parent is MarketStatusCloseViewModel)
				{
					e.Cancel = true;
				}
				if (e.Column.FieldName == "Lag" && dataSource.Parent is MarketStatusViewModel)
				{
					e.Cancel = true;
				}
				if (e.Column.FieldName == "Date" && dataSource.Parent is MarketStatusViewModel)
				{
					e.Cancel = true;
				}
				if (dataSource.Parent is CloseMarketViewModel)
				{
					if (e.Column.FieldName == "SuperSet" || e.Column.FieldName == "Set_" || e.Column.FieldName == "Date" || e.Column.FieldName == "Data")
					{
						e.Cancel = true;
					}
				}
				// Scenario lists show only Name, Description and InheritsFromBaseMarket.
				if (dataSource.Parent is ScenariosViewModel)
				{
					if (e.Column.FieldName != "Name" && e.Column.FieldName != "Description" && e.Column.FieldName != "InheritsFromBaseMarket")
					{
						e.Cancel = true;
					}
				}

				// Number formats for value columns depend on the screen. N5 shows 1.234567 as
				// 1.23457, and N3 gives three decimals.
				if (e.Column.FieldName == "Value" || e.Column.FieldName == "SystemValue" || e.Column.FieldName == "Difference")
				{
                    if (dataSource.Parent is SDRClose_NDFsViewModel || dataSource.Parent is SDRClose_NDFsViewModel)
                    {
                        e.ColumnDescriptor.StringFormat = "N5";
                    }
                    else if (dataSource.Parent is SDRClose_IROptionsViewModel || dataSource.Parent is SDRClose_IRFlowsViewModel)
                    {
                        e.ColumnDescriptor.StringFormat = eFormat.Cash.GetFormat(false);
                    }
                    else if (dataSource.Parent is MifidPostTradeReporting_EquityViewModel || dataSource.Parent is MifidPostTradeReporting_BondViewModel)
                    {
                        e.ColumnDescriptor.StringFormat = "N3";
                    }
				}
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

		/// <summary>
		/// Passes the entry on to the inner grid's cell menu.
		/// </summary>
		public void AddCellContextMenuEntry(IBarManagerControllerAction item)
		{
			grid.AddCellContextMenuEntry(item);
		}
	}
}
