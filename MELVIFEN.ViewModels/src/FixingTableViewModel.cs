namespace MELVIFEN.ViewModels;

/// <summary>
/// A table of fixings, their values shown in the format of what is fixed.
/// </summary>
public abstract class FixingTableViewModel : DockableViewModel
{
    /// <summary>
    /// A table of the given container, its values shown in the given format.
    /// </summary>
    protected FixingTableViewModel(ContainerViewModel parent, eFormat format) : base(parent) => Format = format.GetFormat();

    /// <summary>
    /// The display format of the values.
    /// </summary>
    public string Format { get; }
}
