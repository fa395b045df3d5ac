/*
 * Bulk counterparty add methods; EOD takes the implicit value 1.
 */
namespace MELVIFEN.ViewModels
{
    public enum eBulkAddCounterpartyMethod
    {
        ConvertibleBondISINPlusBloomberg = 0,
        EOD,
    }
}
