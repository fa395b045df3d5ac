/*
 * Names quantity kinds 0 to 2; the default is Units.
 */
namespace MELVIFEN.FIX44;

public enum eQtyType
{
    Units = 0,
    Contracts = 1,
    UnitsOfMeasurePerTimeUnit = 2
}
