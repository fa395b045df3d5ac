using IXLATRA;
using MELVIFEN.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using MELVIFEN;

namespace IXLATRA.Tools
{
	public partial class CollectionWindow
	{
		/// <summary>
		/// The left panel starts 250 units wide.
		/// </summary>
		public static readonly DependencyProperty LeftPanelWidthProperty =
			DependencyProperty.Register("LeftPanelWidth", typeof(double), typeof(CollectionWindow), new PropertyMetadata(250.0));
	
		public double LeftPanelWidth
		{
			get { return (double)GetValue(LeftPanelWidthProperty); }
			set { SetValue(LeftPanelWidthProperty, value); }
		}

        public CollectionWindow()
		{
			InitializeComponent();
			Program.InitializeWindow(this);
			// The recording root follows the window that was clicked or rebound last.
			PreviewMouseDown += PreviewMouseDown_;
			DataContextChanged += DataContextChanged_;
		}

		private void DataContextChanged_(object sender, DependencyPropertyChangedEventArgs e)
		{
            Record();
        }

		private void PreviewMouseDown_(object sender, MouseButtonEventArgs e)
		{
            Record();
        }

		private void Record()
		{
            try
            {
                // A DataContext that is not a DockableViewModel passes null.
                CodeRecording.Instance.CreateRoot(DataContext as DockableViewModel);
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
		{
            try
            {
                // Details are grouped by Category with all groups expanded. Analysis lines
                // stretch, and LineChoice takes the spare width.
                if (DataContext is DetailsViewModel)
                {
                    grid.grid.grid.GroupBy("Category");
                    grid.grid.grid.ExpandAllGroups();
                }
                else if (DataContext is AnalysisLineViewModel || DataContext is ICompositeLineViewModel)
                {
                    grid.AutoWidthColumn = "LineChoice";
                    grid.HorizontalAlignment = HorizontalAlignment.Stretch;
                }
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
		{
            try
            {
                // A modal window reports true however it is closed, so ShowDialog returns true.
                if (Program.IsModal(this))
                {
                    DialogResult = true;
                }
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }
    }
}    
