using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;
using System.Windows.Input;
using MELVIFEN.Data;
using Microsoft.Win32;
using System.ComponentModel.Design;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Base control that reports clicks to CodeRecording and subscribes to ViewRefreshed on a
	/// dockable DataContext. Dispose removes that subscription from the current DataContext only.
	/// </summary>
	public class MELVIFENUserControl : UserControl, IDisposable
	{
		public MELVIFENUserControl()
		{
			PreviewMouseDown += _PreviewMouseDown;
			DataContextChanged += _DataContextChanged;
		}
		private void _PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
            try
            {
                // Nothing is recorded while recording is inactive.
                if (!CodeRecording.Instance.IsActive) return;
                var dok = DataContext as DockableViewModel;
                if (dok != null)
                    CodeRecording.Instance.AddDockable(dok);
                else
                    CodeRecording.Instance.AddItem((ViewModelBase)DataContext,-1);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void _DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var dok = DataContext as DockableViewModel;
                if (dok != null)
                    dok.ViewRefreshed += OnViewRefreshed;
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void OnViewRefreshed(object sender, EventArgs e)
        {
        }

        public virtual void Dispose()
        {
            try
            {
                var dok = DataContext as DockableViewModel;
                if (dok != null)
                    dok.ViewRefreshed -= OnViewRefreshed;
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }
    }
}
