/*
 * Labels the pricing-result rows by index in the constructor: row 0 shows the Principal resource
 * and every other row shows Fixed_Leg.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.Data;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for LoanFixed.xaml
    /// </summary>
    public partial class LoanFixed : UserControl
    {
        public LoanFixed()
        {
            InitializeComponent();
            legPricingResults.grid.RowIndicatorConverter.Converter = i => i == 0 ? MELVIFEN.Data.Properties.Resources.Principal : MELVIFEN.Data.Properties.Resources.Fixed_Leg;
        }
    }
}
