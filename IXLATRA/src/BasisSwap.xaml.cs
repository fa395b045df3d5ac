/*
 * Labels the rows of a basis swap's pricing results by leg.
 */
using System;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class BasisSwap : UserControl
    {
        public BasisSwap()
        {
            InitializeComponent();

            // Row 0 shows Leg_1; every other index, 1 or higher, shows Leg_2.
            legPricingResults.grid.RowIndicatorConverter.Converter = (i) => i == 0 ? MELVIFEN.Data.Properties.Resources.Leg_1 : MELVIFEN.Data.Properties.Resources.Leg_2;
        }
    }
}
