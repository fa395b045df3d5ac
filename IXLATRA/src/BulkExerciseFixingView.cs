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
    public partial class BulkExerciseFixingView : MELVIFENUserControl, System.Windows.Markup.IComponentConnector
    {
        public BulkExerciseFixingView()
        {
            InitializeComponent();
        }
    }
}
