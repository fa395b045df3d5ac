namespace MELVIFEN.ViewModels;

/// <summary>
/// What a historical contribution reads of the market data: Spot reads the contributed curve itself on each date.
/// </summary>
public enum eHistoricalPerimeter
{
    Spot
}
