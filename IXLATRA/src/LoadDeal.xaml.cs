/*
 * Loads a deal into the main view model. It uses the numeric id when one is entered and the
 * alternate id otherwise, optionally at a version number and/or a date, from a chosen deal set.
 * Focusing the version or date input switches its flag on, and Window_Loaded resets the flags. The
 * plain properties notify bindings only through explicit OnPropertyChanged calls.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXLATRA
{
	/// <summary>
	/// Interaction logic for LoadDeal.xaml
	/// </summary>
	public partial class LoadDeal : Window, INotifyPropertyChanged
	{
		public bool IsLast { get; set; }
		public bool IsVersion { get; set; }
		public bool IsDate { get; set; }
		public int? DealId { get; set; }
		public int Number { get; set; }
		public DateTime Date { get; set; }
		public string AlternateId { get; set; }

		/// <summary>
		/// Starts on the data service's default super set, with its list of super sets. Its value
		/// is the first argument when creating the deal.
		/// </summary>
		public BindableObject<string> DealIdSet { get; } = new BindableObject<string>(Env.DataService.DefaultSuperSet, Env.DataService.SuperSets);

		public LoadDeal()
		{
			this.InitializeComponent();
			Program.InitializeWindow(this);
		}

		private void OK_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				Keyboard.Focus(bOK); // simulate lost focus, so that all binding sources get updated.

				DealViewModel dvm;
				if (this.DealId != null)
				{
					// Version and date are passed only when their flags are set, and as null
					// otherwise.
					dvm = DealViewModel.Create(this.DealIdSet.Value, (int)this.DealId, this.IsVersion ? (int?)this.Number : null, this.IsDate ? (DateTime?)this.Date : null, MainViewModel.Instance);
				}
				else
				{
					dvm = DealViewModel.CreateFromAlternateId(this.DealIdSet.Value, this.AlternateId, this.IsVersion ? (int?)this.Number : null, this.IsDate ? (DateTime?)this.Date : null, MainViewModel.Instance);
				}

				MainViewModel.Instance.AddChildCommand.Execute(dvm);
			}
			catch (System.Exception ex)
			{
				MELVIFENTrace.Write(ex);
				MessageBox.Show(ex.GetMessage(), MELVIFEN.Data.Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
			}
			// This runs even after a failure and its error box, so the dialog closes either way.
			DialogResult = true;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Auto-properties raise nothing themselves, so each reset is announced for the
			// bindings.
			IsLast = true;
			OnPropertyChanged("IsLast");
			IsDate = false;
			OnPropertyChanged("IsDate");
			IsVersion = false;
			OnPropertyChanged("IsVersion");

			Date = DateTime.Today;
			OnPropertyChanged("Date");
			
			Keyboard.Focus(txtDealID); // focus within in window
		}

		public event PropertyChangedEventHandler PropertyChanged;
		public void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private void txtVersion_GotFocus(object sender, RoutedEventArgs e)
		{
			IsVersion = true;
			OnPropertyChanged("IsVersion");
		}

		private void datePicker_GotFocus(object sender, RoutedEventArgs e)
		{
			IsDate = true;
			OnPropertyChanged("IsDate");
		}

	}

}
