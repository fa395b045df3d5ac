namespace MELVIFEN.ViewModels;

/// <summary>
/// Blotter screen that can reach the container hosting it.
/// </summary>
public interface IBlotterViewModel
{
    /// <summary>
    /// Denotes the container of this blotter view model
    /// </summary>
    ContainerViewModel Parent { get; }
}
