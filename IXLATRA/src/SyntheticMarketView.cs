using IXLATRA.Tools;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Markup;

namespace IXLATRA
{
    /// <summary>
    /// Markup-only control with no named elements or handlers, so Connect has nothing to wire.
    /// </summary>
    public partial class SyntheticMarketView : MELVIFENUserControl, System.Windows.Markup.IComponentConnector
    {
        public SyntheticMarketView()
        {
            InitializeComponent();
        }
    }
}
