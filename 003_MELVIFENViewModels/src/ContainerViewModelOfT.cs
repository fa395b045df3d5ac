using System.Collections.ObjectModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A container of view models of type T: a child added gets the container as parent, a child removed loses it.
/// </summary>
public abstract class ContainerViewModel<T> : ContainerViewModel where T : ViewModelBase
{
    /// <summary>
    /// The children, in the order they were added.
    /// </summary>
    public new ObservableCollection<T> Children { get; } = [];

    /// <inheritdoc/>
    public override IEnumerable<ViewModelBase> ChildItems => Children;

    /// <summary>
    /// Adds the child, unless the container holds it already.
    /// </summary>
    public virtual void AddChild(T child)
    {
        if (Children.Contains(child))
            return;
        child.Parent = this;
        Children.Add(child);
        OnChildAdded(child);
    }

    /// <summary>
    /// Adds arg when it is a T; returns whether it was.
    /// </summary>
    public override bool AddChild(object arg)
    {
        if (arg is not T child)
            return false;
        AddChild(child);
        return true;
    }

    /// <inheritdoc/>
    public override bool RemoveChild(object child)
    {
        if (child is not T t || !Children.Remove(t))
            return false;
        if (t.Parent == this)
            t.Parent = null;
        if (ActiveView == t)
            ActiveView = null;
        return true;
    }
}
