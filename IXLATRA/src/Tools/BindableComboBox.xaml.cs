using System.Windows;
using System.Windows.Controls;

using MELVIFEN.ViewModels;
using DevExpress.Xpf.Editors;


namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableComboBox.xaml
    /// </summary>
    public partial class BindableComboBox : BindableViewBase
    {
        public BindableComboBox ( )
                                        : base ()
        {
            this.InitializeComponent ();
            Init ();
        }

        /// <summary>
        /// Defaults to true; a host sets it to false to hide the border.
        /// </summary>
        public static readonly DependencyProperty ShowBorderProperty =
            DependencyProperty.Register("ShowBorder", typeof(bool), typeof(BindableComboBox),
            new PropertyMetadata(true));
        public bool ShowBorder
        {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }

        /// <summary>
        /// Unlike the sibling editors, this one takes no focus and does nothing when it loads in a
        /// grid.
        /// </summary>
        private void PART_Editor_Loaded ( object sender, RoutedEventArgs e )
        {
        }
    }
}
