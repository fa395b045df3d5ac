/*
 * Admin window bound to an AdminViewModel given at construction. It subscribes to the view model's
 * ChildAdded event and, when closed, clears the view model's children, takes it out of
 * MainViewModel.Instance.Containers and unsubscribes. Mouse presses on the window and its toolbar
 * pass the view model, or its active view, to CodeRecording.Instance. Each handler traces
 * exceptions instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MELVIFEN;
using IXLATRA.Tools;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Core;

namespace IXLATRA
{
    /// <summary>Interaction logic for AdminView.xaml</summary>
    public partial class AdminView : Window
    {
        public AdminView(AdminViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
            Program.InitializeWindow(this);
            // This subscription is removed in this_Closed; without that, the view model would keep
            // a reference to the closed window.
            vm.ChildAdded += ChildAdded;
        }

        private void ChildAdded(object sender, EventArgs e)
        {
        }

        private void this_Closed(object sender, EventArgs e)
        {
            try
            {
                var vm = (AdminViewModel)DataContext;
                vm.RemoveAllChildren();
                MainViewModel.Instance.Containers.Remove(vm);
                vm.ChildAdded -= ChildAdded;
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void This_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.CreateRoot((AdminViewModel)DataContext);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void ToolBar_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // ActiveView must be a DockableViewModel; any other type throws
                // InvalidCastException, which is traced and nothing is recorded.
                CodeRecording.Instance.AddDockable((DockableViewModel)((AdminViewModel)DataContext).ActiveView);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }
    }
}
