/*
 * Attached behavior that makes Enter act like Tab on a control, moving keyboard focus to the next
 * element.
 */
namespace IXLATRA.Tools
{
    using DevExpress.Mvvm.UI.Interactivity;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class TabOnEnterBehavior : Behavior<Control>
    {
        protected override void OnAttached()
        {
            AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;
        }

        private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Wrapped lets focus go back to the first element after the last one in the
                // navigation scope. The key event is not marked handled, so the control still
                // receives Enter.
                var tRequest = new TraversalRequest(FocusNavigationDirection.Next)
                {
                    Wrapped = true
                };

                _ = AssociatedObject.MoveFocus(tRequest);
            }
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;
        }
    }
}
