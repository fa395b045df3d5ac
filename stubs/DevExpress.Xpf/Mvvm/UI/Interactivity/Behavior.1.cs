// Stand-in for DevExpress WPF: a behaviour attached to an element of type T.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public abstract class Behavior<T> : Behavior where T : DependencyObject
{
    public new T AssociatedObject => (T)base.AssociatedObject;

    protected virtual void OnAttached() { }
    protected virtual void OnDetaching() { }

    private protected override void OnAttachedCore() => OnAttached();
    private protected override void OnDetachingCore() => OnDetaching();
}
