using IXLATRA.Tools;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Markup;

namespace IXLATRA
{
    /// <summary>
    /// Markup-only control for bulk exercise fixing. It has no named elements or handlers, so there
    /// is nothing to wire.
    /// </summary>
    public class BulkExerciseFixingView : MELVIFENUserControl, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public BulkExerciseFixingView()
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
            var resourceLocater = new System.Uri("/MELVIFEN.UI;V25.0.8.0;component/portfolio/bulkexercisefixingview.xaml", System.UriKind.Relative);

#line 1 "..\..\..\portfolio\BulkExerciseFixingView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Every id only marks the content as loaded.
            _contentLoaded = true;
        }
    }
}
