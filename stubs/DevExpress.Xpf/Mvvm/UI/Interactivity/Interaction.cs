// Stand-in for DevExpress WPF: the behaviours attached to an element, made on first use.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public static class Interaction
{
    private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction));

    public static BehaviorCollection GetBehaviors(DependencyObject element)
    {
        var behaviors = (BehaviorCollection)element.GetValue(BehaviorsProperty);
        if (behaviors == null)
            element.SetValue(BehaviorsProperty, behaviors = new BehaviorCollection(element));
        return behaviors;
    }
}
