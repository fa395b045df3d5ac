/*
 * Sum is 0 and the default; Product is 1.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eSumProduct
  {
    Sum,
    Product
  };
}
