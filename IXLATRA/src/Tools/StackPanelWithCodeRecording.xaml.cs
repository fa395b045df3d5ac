/*
 * Stack panel that reports its DataContext to CodeRecording on every mouse press inside it, but
 * only while recording is active.
 */
namespace IXLATRA.Tools
{
    using MELVIFEN;
    using MELVIFEN.ViewModels;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;


    public class StackPanelWithCodeRecording : StackPanel
    {
        public StackPanelWithCodeRecording()
        {
            // PreviewMouseDown tunnels, so the press is seen here before any child handles it.
            // e.Handled is left alone, so the click still reaches the child.
            PreviewMouseDown += StackPanelWithItemRecording_PreviewMouseDown;
        }

        private void StackPanelWithItemRecording_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (!CodeRecording.Instance.IsActive)
                {
                    return;
                }

                // Dockable view models go to AddDockable and stop there. Anything else must be a
                // ViewModelBase, and a failed cast is only traced.
                if (DataContext is DockableViewModel dVM)
                {
                    CodeRecording.Instance.AddDockable(dVM);
                    return;
                }

                CodeRecording.Instance.AddItem((ViewModelBase)DataContext);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
