/*
 * KolmogorovSmirnov is 0 and the default; ChiSquared is 1.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum ePLADistributionTest { KolmogorovSmirnov, ChiSquared }
}
