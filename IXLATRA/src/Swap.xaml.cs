/*
 * Labels the leg pricing rows: row index 1 shows the fixed-leg label and every other row shows the
 * float-leg label.
 */
using MELVIFEN.Data;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class Swap : UserControl
    {
        public Swap()
        {
            InitializeComponent();
            this.legPricingResults.grid.RowIndicatorConverter.Converter = (i) =>
            {
                return i == 1 ? MELVIFEN.Data.Properties.Resources.Fixed_Leg : MELVIFEN.Data.Properties.Resources.Float_Leg;
            };
        }
    }
}
