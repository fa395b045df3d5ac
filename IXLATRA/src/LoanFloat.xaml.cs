/*
 * Labels the pricing-result rows by index in the constructor: row 0 shows the Principal resource
 * and every other row shows Float_Leg.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.Data;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for LoanFloat.xaml
    /// </summary>
    public partial class LoanFloat : UserControl
    {
        public LoanFloat()
        {
            InitializeComponent();
            legPricingResults.grid.RowIndicatorConverter.Converter = i => i == 0 ? MELVIFEN.Data.Properties.Resources.Principal : MELVIFEN.Data.Properties.Resources.Float_Leg;
        }
    }
}
