// Stand-in for DevExpress WPF: the behaviours of one element: a behaviour added is attached to it, one removed is detached.
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public class BehaviorCollection : Collection<Behavior>
{
    private readonly DependencyObject _owner;

    internal BehaviorCollection(DependencyObject owner)
    {
        _owner = owner;
    }

    protected override void InsertItem(int index, Behavior item)
    {
        base.InsertItem(index, item);
        item.Attach(_owner);
    }

    protected override void RemoveItem(int index)
    {
        this[index].Detach();
        base.RemoveItem(index);
    }
}
