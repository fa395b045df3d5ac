/*
 * Code-behind for a config view that loads its XAML and exposes a horizontal alignment setting,
 * registered as a dependency property on the view with a default of Stretch.
 */
using System.Windows;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ConfigView.xaml
    /// </summary>
    public partial class ConfigView : Tools.MELVIFENUserControl
    {
        #region Public properties

        public HorizontalAlignment GridHorizontalAlignment
        {
            // The accessor reads and writes the control's inherited HorizontalAlignmentProperty,
            // so a value set here aligns the whole view.
            get { return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
            set { SetValue(HorizontalAlignmentProperty, value); }
        }

        #endregion

        #region Static methods and data members

        public static readonly DependencyProperty GridHorizontalAlignmentProperty =
            DependencyProperty.Register(
                "HorizontalAlignment",
                typeof(HorizontalAlignment),
                typeof(ConfigView),
                new PropertyMetadata(HorizontalAlignment.Stretch));

        #endregion

        #region Constructors

        public ConfigView()
        {
            InitializeComponent();
        }

        #endregion

    }
}
