/*
 * Sets the same DealMultiLegViewModel instance as the data context of both this control and the
 * embedded genericDeal.
 */
using MELVIFEN.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for MultiLegDeal.xaml
    /// </summary>
    public partial class MultiLegDeal : UserControl
    {
        public MultiLegDeal(DealMultiLegViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;
            genericDeal.DataContext = dvm;
        }
    }
}
