using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MELVIFEN;
using IXLATRA.Tools;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class MarketStatusView : Window
    {
        public MarketStatusView()
        {
            this.InitializeComponent();
            Program.InitializeWindow(this);

            // Recording runs on every mouse press in the window and on every DataContext change.
            this.PreviewMouseDown += new MouseButtonEventHandler(_PreviewMouseDown);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(_DataContextChanged);
        }

        void _DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Record();
        }

        void _PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            Record();
        }

        void Record()
        {
            try
            {
                // Uses an as-cast, so a DataContext of another type passes null here instead of
                // throwing.
                CodeRecording.Instance.CreateRoot((ViewModelBase)(this.DataContext as MarketStatusViewModelBase));
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                MarketStatusView view_;
                // Drops the cache entry keyed by this window's view model when the window closes.
                App.MarketStatusCache.TryRemove((MarketStatusViewModelBase)this.DataContext, out view_);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// The close view hides ElapsedTime and the live view hides Lag. In both views the Value
        /// column is headed "Fallback".
        /// </summary>
        void Grid_AutoGeneratingColumn(object sender, Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if ((this.DataContext is MarketStatusCloseViewModel) && e.Column.FieldName == "ElapsedTime")
                    e.Cancel = true;
                if ((this.DataContext is MarketStatusViewModel) && e.Column.FieldName == "Lag")
                    e.Cancel = true;
                if (e.Column.FieldName == "Value")
                    e.ColumnDescriptor.DisplayName = "Fallback";
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }

        }
    }
}
