namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen's source: another portfolio screen of its window, of a given type, whose
/// results it reads.
/// </summary>
public abstract class SourceViewModel : ViewModelBase
{
    readonly PortfolioViewModelBase _owner;

    protected SourceViewModel(PortfolioViewModelBase owner, bool isMandatory, eLoadSourceBehaviour loadSourceBehaviour, Type sourceType)
    {
        _owner = owner;
        Parent = owner;
        IsMandatory = isMandatory;
        LoadSourceBehaviour = loadSourceBehaviour;
        SourceType = sourceType;
    }

    /// <summary>
    /// Whether the owner cannot compute without the source's results.
    /// </summary>
    public bool IsMandatory { get; }

    public eLoadSourceBehaviour LoadSourceBehaviour { get; }

    /// <summary>
    /// The type of portfolio screen that the source is.
    /// </summary>
    public Type SourceType { get; }

    /// <summary>
    /// The screen of the source's type in the owner's window; created there when missing if the
    /// behaviour says so; null otherwise.
    /// </summary>
    public PortfolioViewModelBase? SourceViewModel_
    {
        get
        {
            if (_owner.Parent is not PortfolioViewModel window)
                return null;
            var found = window.Children.OfType<PortfolioViewModelBase>().FirstOrDefault(c => c != _owner && SourceType.IsInstanceOfType(c));
            if (found is null && LoadSourceBehaviour == eLoadSourceBehaviour.CreateSourceIfMissing)
                window.AddChild(found = (PortfolioViewModelBase)Activator.CreateInstance(SourceType, window)!);
            return found;
        }
    }

    /// <summary>
    /// Whether there is no source, or it has no results.
    /// </summary>
    public bool IsEmpty => SourceViewModel_ is not { Results_.Length: > 0 };
}

/// <summary>
/// A source whose results are of type T.
/// </summary>
public sealed class SourceViewModel<T>(PortfolioViewModelBase owner, bool isMandatory, eLoadSourceBehaviour loadSourceBehaviour, Type sourceType)
    : SourceViewModel(owner, isMandatory, loadSourceBehaviour, sourceType) where T : PortfolioResultItem
{
    /// <summary>
    /// The source's results of type T; none without a source.
    /// </summary>
    public IEnumerable<T> Results => SourceViewModel_?.Results_.OfType<T>() ?? [];

    /// <summary>
    /// The source as a two-level screen whose aggregate results are of type T; null without one.
    /// </summary>
    public IPortfolioViewModelDual<T>? Source => SourceViewModel_ as IPortfolioViewModelDual<T>;
}
