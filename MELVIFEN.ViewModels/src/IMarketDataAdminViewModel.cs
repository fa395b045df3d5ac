/*
 * A market data admin screen exposing its collection of stored market data records.
 */
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

public interface IMarketDataAdminViewModel
{
    Collection<MELVIFENMarketData> Items { get; }
}
