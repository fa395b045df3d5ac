using System.Collections.Generic;

namespace MELVIFEN.ViewModels;

/// <summary>
/// An item of an option blotter
/// </summary>
public interface IOptionBlotterItem : ICRZSerializable
{
    /// <summary>
    /// Forward and volatility are taken from the given market.
    /// </summary>
    ForwardInfo GetForwardInfo(Market market);
    string GetTitle();
    /// <summary>
    /// Volatility read at one strike of the smile.
    /// </summary>
    Volatility GetStrikeVolatility(double strike, Market market);
    IEnumerable<SimplePayOff> GetPayOff();
}
