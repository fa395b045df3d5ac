/*
 * Strike volatility calibration view whose constructor only loads the layout and bindings declared
 * in its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class IRStrikeVolCalibrationView : MELVIFENUserControl
    {
        public IRStrikeVolCalibrationView()
        {
            InitializeComponent();
        }
    }
}
