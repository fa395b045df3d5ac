using MELVIFEN;
using MELVIFEN.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXLATRA.Tools
{
	///<summary>
	/// Interaction logic for CounterpartySelector.xaml
	///</summary>
	public partial class CounterpartySelector : System.Windows.Controls.UserControl
	{
		public CounterpartySelector()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Records this property on every press. DataContext must be a PropertyViewModel, and a
		/// failed cast is only traced.
		/// </summary>
		private void LookUpEdit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				CodeRecording.Instance.AddProperty((PropertyViewModel)DataContext);
			}
			catch (Exception ex) { MELVIFENTrace.Write(ex); }
		}
	}
}
