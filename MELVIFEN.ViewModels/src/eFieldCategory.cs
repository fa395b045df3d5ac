/*
 * Groups fields into 20 categories with implicit values, Columns at 0 through MarketData at 19;
 * reordering renumbers the later ones.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eFieldCategory
  {
    Columns,
    Keywords,
    Inflation,
    Pricing,
    Sensitivities,
    Settlement,
    Dates,
    StaticData,
    CheapestToDeliver,
    ConversionFactors,
    GrossBases,
    NetBases,
    Yields,
    Constituents,
    ConversionRatio,
    Conventions,
    Instruments,
    CurveGroups,
    SORCurveGroups,
    MarketData
  } ;
}
