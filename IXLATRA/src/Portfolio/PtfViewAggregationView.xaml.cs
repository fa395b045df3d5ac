/*
 * Code-behind for a user control that only loads its markup-defined layout.
 */
using System.Windows.Controls;

namespace IXLATRA.Portfolio
{
  public partial class PtfViewAggregationView : UserControl
  {
    public PtfViewAggregationView()
    {
      InitializeComponent();
    }
  }
}
