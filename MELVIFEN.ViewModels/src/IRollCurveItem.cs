/*
 * An item of a curve roll that exposes its raw market data.
 */
namespace MELVIFEN.ViewModels;
public interface IRollCurveItem
{
    RawMarketData RawMarketData { get; }
}
