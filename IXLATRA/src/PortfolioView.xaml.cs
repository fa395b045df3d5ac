namespace IXLATRA {
	using MELVIFEN;
	using MELVIFEN.Data;
	using MELVIFEN.ViewModels;
	using DevExpress.Data.Filtering;
	using Microsoft.Win32;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>
	/// Interaction logic for PortfolioView.xaml
	/// </summary>
	public partial class PortfolioView : Window {
		private readonly PortfolioViewModel _pvm;

		public PortfolioView(PortfolioViewModel pfvm) {
			InitializeComponent();
			_pvm = pfvm;
			DataContext = pfvm;
			// The refresh-markets button binds to the app-wide MainViewModel, not to this
			// portfolio.
			bRefreshMarkets.DataContext = MainViewModel.Instance;
			// Local portfolios get no container config. The handler below also applies this when
			// the flag later becomes true, but not when it turns false.
			if (_pvm.IsLocalPortfolio)
				container.ContainerConfig = null;
			_pvm.PropertyChanged += _pvm_PropertyChanged;
			_pvm.ChildAdded += ChildAdded;
			Program.InitializeWindow(this);
		}

		private void _pvm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			try {
				if(e.PropertyName == "IsLocalPortfolio" && _pvm.IsLocalPortfolio)
					container.ContainerConfig = null;
			} catch (Exception ex) {
				MELVIFENTrace.Write(ex);
			}
		}

		private void ChildAdded(object sender, EventArgs e) {
		}

		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Running calculations are cancelled before the children are removed. The window
				// is also dropped from the global container list.
				foreach (var m in _pvm.Children.OfType<PortfolioViewModelBase>())
					m.CalculateCommand.Cancel();
				MainViewModel.Instance.Containers.Remove(_pvm);
				_pvm.RemoveAllChildren();
				_pvm.ChildAdded -= ChildAdded;
			} catch (Exception ex) {
				MELVIFENTrace.Write(ex);
			}
		}

		private void bAggregate(object sender, RoutedEventArgs e) {
			try {
				// Aggregation only uses the active view, and does nothing unless that view is a
				// PortfolioViewModelBase.
				var pvm = _pvm.ActiveView as PortfolioViewModelBase;
				if (pvm == null)
					return;
				var vm = new PtfViewAggregationViewModel(pvm, null, null, false);
				var view = new Portfolio.PtfViewAggregationView { DataContext = vm };
				var dlg = new ModalWindow(view, MELVIFEN.Data.Properties.Resources.Compose_Views, null) { 
					SizeToContent = SizeToContent.Manual, Width = 300, Height = 200
				};
				// A null dialog result counts as cancel, so the aggregate is only added on OK.
				if (dlg.ShowDialog() ?? false) {
					_pvm.AddChildCommand.Execute(vm.Aggregate());
				}
			} catch (Exception ex) {
				MELVIFENTrace.Write(ex);
			}
		}

		private void This_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
			try {
				// A preview event, so the recording root is set before any child control handles
				// the click.
				CodeRecording.Instance.CreateRoot(_pvm);
			} catch (Exception ex) {
				MELVIFENTrace.Write(ex);
			}
		}

		private void ToolBar_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
			try {
				CodeRecording.Instance.AddDockable(_pvm.ActiveView);
			} catch (Exception ex) {
				MELVIFENTrace.Write(ex);
			}
		}

		private void ButtonWithIcon_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
			try {
				// Any current OpenCommand entry is removed first. Then the scenario set and its
				// OpenCommand are added, in that order.
				CodeRecording.Instance.RemoveCurrentItem(_pvm.ScenarioSet.OpenCommand);
				CodeRecording.Instance.AddItem(_pvm.ScenarioSet, -1);
				CodeRecording.Instance.AddCommand(_pvm.ScenarioSet.OpenCommand);
			} catch (Exception ex) {
				MELVIFENTrace.Write(ex);
			}
		}
	}
}
