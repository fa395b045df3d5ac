using System.Windows;
using System.Windows.Controls;

using MELVIFEN.ViewModels;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Popups;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableComboBoxMulti.xaml
    /// </summary>
    public partial class BindableComboBoxMulti : BindableViewBase
    {
        public BindableComboBoxMulti ( )
                                            : base ( )
        {
            this.InitializeComponent ( );
            Init ( );
        }

        public static readonly DependencyProperty ShowBorderProperty =
            DependencyProperty.Register("ShowBorder", typeof(bool), typeof(BindableComboBoxMulti),
            new PropertyMetadata(true));
        public bool ShowBorder
        {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }

        /// <summary>
        /// A cancelled popup resets the source to its defaults, and other close modes keep the
        /// selection. Any exception is swallowed.
        /// </summary>
        private void PART_Editor_PopupClosed ( object sender, ClosePopupEventArgs e )
        {
            try {
                if (e.CloseMode == PopupCloseMode.Cancel) {
                    (Source as IBindableObject).ResetDefaults ( );
                }
            }
            catch { }
        }

        /// <summary>
        /// Inside a grid, focus the editor as soon as it loads. Here the event is not marked
        /// handled.
        /// </summary>
        private void PART_Editor_Loaded ( object sender, RoutedEventArgs e )
        {
            if (IsInGrid) {
                (sender as ComboBoxEdit).Focus();
            }
        }
    }
}
