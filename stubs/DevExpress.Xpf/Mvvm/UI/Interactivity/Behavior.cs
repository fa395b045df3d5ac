// Stand-in for DevExpress WPF: a behaviour attached to one element, which it sees as AssociatedObject between OnAttached and OnDetaching.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public abstract class Behavior : DependencyObject
{
    public DependencyObject AssociatedObject { get; private set; }

    internal void Attach(DependencyObject element)
    {
        AssociatedObject = element;
        OnAttachedCore();
    }

    internal void Detach()
    {
        OnDetachingCore();
        AssociatedObject = null;
    }

    private protected abstract void OnAttachedCore();
    private protected abstract void OnDetachingCore();
}
