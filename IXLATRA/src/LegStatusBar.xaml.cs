/*
 * Status bar control whose only code-behind state is an Orientation dependency property that
 * defaults to Vertical.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for LegStatusBar.xaml
    /// </summary>
    public partial class LegStatusBar : UserControl
    {
        /// <summary>
        /// Registered through the dependency property system, so the value can come from a style, a
        /// binding or a direct setter.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(LegStatusBar), new UIPropertyMetadata(Orientation.Vertical));

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public LegStatusBar()
        {
            InitializeComponent();
        }
    }
}
