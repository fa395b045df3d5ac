using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Env = MELVIFEN.Env;

namespace IXLATRA
{
    /// <summary>Interaction logic for AdminViewXml.xaml</summary>
    public partial class AdminViewXml : MELVIFENUserControl
    {
        public AdminViewXml()
        {
            this.InitializeComponent();
            // The output box follows the output of its view model, whichever it is shown.
            DataContextChanged += (s, e) =>
            {
                if (e.OldValue is INotifyPropertyChanged old) old.PropertyChanged -= Vm_PropertyChanged;
                if (e.NewValue is INotifyPropertyChanged vm) vm.PropertyChanged += Vm_PropertyChanged;
            };
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Only changes to Output trigger dd, which runs through Env.GUI.SafeInvoke. Other
                // property names are ignored.
                if (e.PropertyName == nameof(MessageListenerViewModel.Output))
                    Env.GUI.SafeInvoke(dd);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        /// <summary>Shows the end of the output, where the last message was written.</summary>
        private void dd() => output.ScrollToEnd();
    }
}
