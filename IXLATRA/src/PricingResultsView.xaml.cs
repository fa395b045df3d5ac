/*
 * A results grid control with three bindable dependency properties: ItemsSource (default null),
 * RowIndicatorWidth (default 32) and IsDealResults (default false). Column generation is delegated
 * to shared code with the control's DataContext cast to ViewModelBase. A failed cast or any other
 * error is logged.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
	/// <summary>
	/// Interaction logic for PricingResultsView.xaml
	/// </summary>
	public partial class PricingResultsView : UserControl
	{
		/// <summary>
		/// These wrappers only call GetValue and SetValue. WPF bindings and styles set the
		/// dependency property directly, so logic added to these setters would be bypassed.
		/// </summary>
		public object ItemsSource
		{
			get { return GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}
		public double RowIndicatorWidth
		{
			get { return (double)GetValue(RowIndicatorWidthProperty); }
			set { SetValue(RowIndicatorWidthProperty, value); }
		}
		public bool IsDealResults
		{
			get { return (bool)GetValue(IsDealResultsProperty); }
			set { SetValue(IsDealResultsProperty, value); }
		}

		public PricingResultsView()
		{
			InitializeComponent();
		}

		private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
		{
			try
			{
				Program.Results_AutoGenerateColumns((ViewModelBase)DataContext, e);
			}
			catch (System.Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}

		/// <summary>
		/// The registered names must match the wrapper property names for XAML binding to find
		/// them.
		/// </summary>
		public static readonly DependencyProperty ItemsSourceProperty =
			DependencyProperty.Register("ItemsSource", typeof(object), typeof(PricingResultsView),
				new UIPropertyMetadata(null));

		public static readonly DependencyProperty RowIndicatorWidthProperty =
			DependencyProperty.Register("RowIndicatorWidth", typeof(double), typeof(PricingResultsView), new PropertyMetadata(32d 
				));

		public static readonly DependencyProperty IsDealResultsProperty =
			DependencyProperty.Register("IsDealResults", typeof(bool), typeof(PricingResultsView), new PropertyMetadata(false));

	}
}
