using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// Orders market data sets by inheritance: a set that inherits from another sorts below it. Sets
/// unrelated by inheritance, or equal, compare as Indeterminate.
/// </summary>
public sealed class SetInheritsFromComparer : IPartialComparer<MELVIFENMarketDataSet>
{
  // Note: this Compare() can't be used as default Comparer<MarketDataSet>.Default, because the x and y arguments
  // belong to a directed acyclic graph partial order, and the x and y arguments are not swappable. I.e., it has to be either
  // Comparer<MarketDataSet>.Default(x, y) or Comparer<MarketDataSet>.Default(y, x), depending on the order that the input 
  // parameters naturally come in.
  public ePartialComparison Compare(MELVIFENMarketDataSet x, MELVIFENMarketDataSet y)
  {
    // Equal sets are neither above nor below each other, so they report Indeterminate rather than
    // a third ordering value.
    if (Equals(x, y))
      return ePartialComparison.Indeterminate;

    if (y.InheritsFrom(x))
      return ePartialComparison.Below; // y is below x

    if (x.InheritsFrom(y))
      return ePartialComparison.Above; // y is above x

    return ePartialComparison.Indeterminate;
  }
}
