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
    public class SyntheticMarketView : MELVIFENUserControl, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public SyntheticMarketView()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            var resourceLocater = new System.Uri("/MELVIFEN.UI;V25.0.8.0;component/market/syntheticmarketview.xaml", System.UriKind.Relative);

#line 1 "..\..\..\Market\SyntheticMarketView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Every id, including unexpected ones, only marks the content as loaded.
            _contentLoaded = true;
        }
    }
}
