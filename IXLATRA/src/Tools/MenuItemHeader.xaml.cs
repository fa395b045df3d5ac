using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for MenuItemHeader.xaml
    /// </summary>
    public partial class MenuItemHeader : UserControl
    {
        /// <summary>
        /// Image shown in the menu header. It is null by default.
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register(nameof(Source),
            typeof(ImageSource), typeof(MenuItemHeader), new PropertyMetadata(null));

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string, not null.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(nameof(Text),
            typeof(string), typeof(MenuItemHeader), new PropertyMetadata(""));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public MenuItemHeader()
        {
            InitializeComponent();
        }
    }
}
