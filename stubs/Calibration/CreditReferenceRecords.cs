// Stand-in for the calibration library (not held by this code base): where its credit reference records are kept,
// in memory, one per security.
using MELVIFEN.Discovery;

namespace MELVIFEN.MarketDataCalibration;

/// <summary>
/// The credit reference records, one per security id; saving one replaces the record of its id.
/// </summary>
public static class CreditReferenceRecords
{
    static readonly Dictionary<MELVIFENSecurityID, MelvifenCreditRefData> _records = [];

    public static IEnumerable<MelvifenCreditRefData> All
    {
        get { lock (_records) return [.. _records.Values]; }
    }

    public static void Save(MelvifenCreditRefData data)
    {
        lock (_records) _records[data.P1.Id] = data;
    }
}
