using IXLATRA.Tools;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Markup;

namespace IXLATRA
{
    /// <summary>
    /// Scenario user control. Its only named element is the list view kept in the target field.
    /// </summary>
    public class ScenarioView : MELVIFENUserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.ListView target;
        private bool _contentLoaded;

        public ScenarioView()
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
            var resourceLocater = new System.Uri("/MELVIFEN.UI;V25.0.8.0;component/market/scenarioview.xaml", System.UriKind.Relative);

#line 1 "..\..\..\Market\ScenarioView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
        internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler)
        {
            return global::System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            if (connectionId == 1)
            {
                // The field shares its name with the parameter, so this. is needed to assign the
                // field rather than the parameter.
                this.target = (System.Windows.Controls.ListView)(target);
            }
            else
            {
                _contentLoaded = true;
            }
        }
    }
}
