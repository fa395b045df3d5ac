/*
 * A volatility calibration market data view model exposing its smile calibration items.
 */
namespace MELVIFEN.ViewModels;

public interface IIRVolCalibrationViewModel : IMarketDataViewModel, IHasMarket
{
    Collection<IRSmileCalibrationItem> Items { get; }
}
