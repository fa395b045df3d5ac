using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using System.Windows;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Clicking the row-indicator header selects every row of the active view.
    /// </summary>
    public class IndicatorColumnHeaderBehavior : Behavior<IndicatorColumnHeader>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Click += AssociatedObject_Click;
        }

        protected override void OnDetaching()
        {
            // Unsubscribing stops the header from keeping this behavior alive after it is
            // detached.
            AssociatedObject.Click -= AssociatedObject_Click;
            base.OnDetaching();
        }

        private void AssociatedObject_Click(object sender, RoutedEventArgs e)
        {
            var view = DataControlBase.GetActiveView(AssociatedObject);
            // Without an active view the click is ignored.
            if (view == null)
                return;

            view.DataControl.SelectAll();
        }
    }
}
