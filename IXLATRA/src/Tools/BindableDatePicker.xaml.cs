using System.Windows;
using System.Windows.Controls;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableDatePicker.xaml
    /// </summary>
    public partial class BindableDatePicker : BindableViewBase
    {
        public BindableDatePicker ( )
                                        : base ()
        {
            this.InitializeComponent ();
            Init ();
        }

        public static readonly DependencyProperty ShowBorderProperty =
            DependencyProperty.Register("ShowBorder", typeof(bool), typeof(BindableDatePicker),
            new PropertyMetadata(true));
        public bool ShowBorder
        {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }

        /// <summary>
        /// Inside a grid, focus the text and select all of it, so typing replaces the whole date.
        /// </summary>
        private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsInGrid) {
                (sender as DevExpress.Xpf.Editors.TextEdit).Focus();
                (sender as DevExpress.Xpf.Editors.TextEdit).SelectAll();
            }
        }        
    }
}
