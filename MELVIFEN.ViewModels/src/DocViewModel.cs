using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The documentation window's model: the documentation pages, and the screens opened from their
/// links, as its children. The program has one (Instance); it opens on the first steps page.
/// </summary>
[ViewModel(Title = nameof(Resources.Help))]
public sealed class DocViewModel : ContainerViewModel<StructuredViewModel>
{
    public static DocViewModel Instance { get; set; } = null!;

    public DocViewModel(MainViewModel context)
    {
        Context = context;
        AddChild(new FirstStepsDocViewModel());
    }

    private StructuredViewModel? _ActiveView;
    /// <summary>
    /// The page shown in front, or null.
    /// </summary>
    public new StructuredViewModel? ActiveView
    {
        get => _ActiveView;
        set => SetValue(ref _ActiveView, value);
    }

    /// <inheritdoc/>
    protected override void OnChildAdded(ViewModelBase child)
    {
        ActiveView = child as StructuredViewModel;
        base.OnChildAdded(child);
    }
}
