using System.Windows;

namespace IXLATRA.Tools
{
    public class FocusHelper
    {
        /// <summary>
        /// Setting true focuses the element. The callback fires only on a change, so reset to false
        /// before focusing again.
        /// </summary>
        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.RegisterAttached("IsFocused", typeof(bool), typeof(FocusHelper), new PropertyMetadata(false, OnIsFocusedChanged));

        public static bool GetIsFocused(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsFocusedProperty);
        }

        public static void SetIsFocused(DependencyObject obj, bool value)
        {
            obj.SetValue(IsFocusedProperty, value);
        }

        private static void OnIsFocusedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Setting false does nothing and never removes focus.
            if ((bool)e.NewValue)
            {
                // This dispatcher has been put here to make the give focus run after the current focus fails.
                MELVIFEN.Env.GUI.SafeBeginInvoke(() =>
                {
                    ((UIElement)d).Focus();
                });
            }
        }
    }
}
