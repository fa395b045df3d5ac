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
    public partial class ScenarioView : MELVIFENUserControl, System.Windows.Markup.IComponentConnector
    {
        public ScenarioView()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
        internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler)
        {
            return global::System.Delegate.CreateDelegate(delegateType, this, handler);
        }
    }
}
