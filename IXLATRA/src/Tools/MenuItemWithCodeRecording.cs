using MELVIFEN.ViewModels;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXLATRA.Tools
{
    public class MenuItemWithCodeRecording : MenuItem
    {
        public MenuItemWithCodeRecording()
        {
            // Recording happens on preview mouse-up, so only mouse clicks are recorded, not
            // keyboard activation.
            PreviewMouseUp += MenuItem_PreviewMouseUp;
        }

        private void MenuItem_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Commands that are not CommandViewModel are passed as null. Recording errors are
                // traced and do not block the click.
                CodeRecording.Instance.AddCommand(Command as CommandViewModel, CommandParameter);
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }
    }
}
