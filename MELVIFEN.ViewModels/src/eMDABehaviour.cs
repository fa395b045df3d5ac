namespace MELVIFEN.ViewModels;

/// <summary>
/// What an HJM calibration grid (<see cref="MDAnalysisViewModelHJM"/>) lets the user do.
/// </summary>
[Flags]
public enum eMDABehaviour
{
    None = 0,
    /// <summary>
    /// The user may add rows (expiries), calculated on the model as calibrated.
    /// </summary>
    CanAddRows = 0x01
}
