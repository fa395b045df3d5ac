/*
 * Seasonality contribution view built on a plain UserControl; the constructor only loads its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class SeasonalityContribView : UserControl
    {
        public SeasonalityContribView()
        {
            InitializeComponent();
        }
    }
}
