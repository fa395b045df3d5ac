using System;

using System.Windows;
using System.Windows.Controls;

using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableCheckBox.xaml
    /// </summary>
    public partial class BindableCheckBox : BindableViewBase
    {
        public BindableCheckBox ( )
        {
            InitializeComponent ( );
            Init ( );
        }

        /// <summary>
        /// Inside a grid, focus the checkbox as soon as it loads and mark the event handled so it
        /// goes no further up the tree. Failures are only traced.
        /// </summary>
        private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
        {
            try {
                if (IsInGrid) {
                    (sender as DevExpress.Xpf.Editors.CheckEdit).Focus();
                    e.Handled = true;
                }
            }
            catch (Exception ex) {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
