namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes that the view model is pricable.
/// </summary>
public interface ICalculable
{
    /// <summary>
    /// The command called for calculating the view model
    /// </summary>
    AsyncRelayCommand CalculateCommand { get; }
}
