/*
 * Exposes the bindable underlying asset a calibration view model works on.
 */
namespace MELVIFEN.ViewModels;

public interface IAssetCalibrationViewModel
{
    public BindableUnderlying Asset { get; }
}
