namespace MELVIFEN.Data;

/// <summary>
/// A market data as the local cache keeps it: a copy of a MELVIFENMarketData, which is no table of
/// the data service's database, so no SQL script is written for it.
/// </summary>
public class LocalMarketData : MELVIFENMarketData
{
}
