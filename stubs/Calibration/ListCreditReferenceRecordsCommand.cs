// Stand-in for the trading infrastructure library (not held by this code base): the command listing the credit
// reference records, with the members that the view models call. The records are those of CreditReferenceRecords.
using MELVIFEN.MarketDataCalibration;

namespace CreditRiskZoom.Infrastructure.Trading;

/// <summary>
/// Lists the credit reference records held when it is executed.
/// </summary>
public sealed class ListCreditReferenceRecordsCommand
{
    MelvifenCreditRefData[] _items = [];

    public void Execute() => _items = [.. CreditReferenceRecords.All];

    public IEnumerable<MelvifenCreditRefData> GetItems() => _items;
}
