/*
 * Window over a MarketDataAnalysisViewModel. Its refresh button is bound to the shared
 * MainViewModel instead of the window's own view model. Closing the window clears the container's
 * children, removes it from MainViewModel.Instance.Containers and detaches the ChildAdded handler.
 * Preview mouse-down handlers report the window, the active view and the additional-markets
 * command to CodeRecording.Instance.
 */
using System;
using System.Media;
using System.Windows;
using System.Windows.Input;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
	/// <summary>
	/// Logique d'interaction pour MarketDataAnalysisView.xaml
	/// </summary>
	public partial class MarketDataAnalysisView:Window
	{
	    private readonly MarketDataAnalysisViewModel _vm;
	    
		public MarketDataAnalysisView(MarketDataAnalysisViewModel mdavm)
		{
			this.InitializeComponent();
            
            _vm=mdavm;
            this.DataContext=mdavm;
            bRefreshMarkets.DataContext=MainViewModel.Instance;
            _vm.ChildAdded+=ChildAdded;
            
            // Called last, after the data contexts and the event handler are in place.
            Program.InitializeWindow(this);
		}
		
		private void ChildAdded(object sender,EventArgs e)
		{
		}
		
		private void this_Closed(object sender,EventArgs e)
		{
			try
			{
				// This reads back the view model assigned in the constructor. The children are
				// removed before the container leaves the main list.
				var vm=(ContainerViewModel)DataContext;
				vm.RemoveAllChildren();
				MainViewModel.Instance.Containers.Remove(vm);
				vm.ChildAdded-=ChildAdded;
			}
			catch(Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}
		
		private void This_PreviewMouseDown(object sender,MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.CreateRoot(_vm);
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
		
		private void ToolBar_PreviewMouseDown(object sender,MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.AddDockable(_vm.ActiveView);
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
		
		private void ButtonWithIcon_PreviewMouseDown(object sender,MouseButtonEventArgs e)
        {
            try
            {
                // The order matters here: the current recorded item for OpenCommand is removed,
                // then AdditionalMarkets is added with -1, and then the command is added.
                CodeRecording.Instance.RemoveCurrentItem(_vm.AdditionalMarkets.OpenCommand);
                CodeRecording.Instance.AddItem(_vm.AdditionalMarkets,-1);
                CodeRecording.Instance.AddCommand(_vm.AdditionalMarkets.OpenCommand);
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
	}
}
