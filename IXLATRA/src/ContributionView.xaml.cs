/*
 * Window for the contribution view model passed to its constructor, which also feeds the code
 * recorder. A press anywhere sets the contribution as root, a press on the toolbar adds its active
 * view, and a press on a button adds that button's command. Closing removes the contribution from
 * the main view model's containers, removes its children, disposes it, unhooks ChildAdded and
 * clears the data context.
 */
using System;
using System.Windows;
using System.Windows.Input;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ContributionView.xaml
    /// </summary>
    public partial class ContributionView : Window
    {
        public ContributionView(ContributionViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
            Program.InitializeWindow(this);
            vm.ChildAdded += ChildAdded;
        }

        void ChildAdded(object sender, EventArgs e)
        {
        }

        private void this_Closed(object sender, EventArgs e)
        {
            try
            {
                // The removal and disposal steps read the view model through DataContext, so the
                // context is cleared only last.
                var contribution = DataContext as ContributionViewModel;
                MainViewModel.Instance.Containers.Remove(contribution);
                contribution.RemoveAllChildren();
                ((ContributionViewModel)DataContext).Dispose();
                contribution.ChildAdded -= ChildAdded;
                DataContext = null;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        void This_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.CreateRoot(DataContext as ContributionViewModel);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        void ToolBar_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                var vm = DataContext as ContributionViewModel;
                // ActiveView is read at the moment of the press, so the view recorded is the one
                // active then; a null context throws and is traced.
                CodeRecording.Instance.AddDockable(vm.ActiveView);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void Button_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.AddCommand((sender as System.Windows.Controls.Button).Command as CommandViewModel);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
