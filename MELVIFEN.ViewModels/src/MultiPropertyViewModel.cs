namespace MELVIFEN.ViewModels;

/// <summary>
/// A group of a leg's fields kept apart from the leg's own (its schedule's, forward start's, equity's or
/// commodity's parameters): its Parent is the leg.
/// </summary>
public abstract class MultiPropertyViewModel : ViewModelBase
{
}
