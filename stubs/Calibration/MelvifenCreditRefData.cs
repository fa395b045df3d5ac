// Stand-in for the calibration library (not held by this code base): a credit reference record, with the members
// that the view models call.
using MELVIFEN.Discovery;

namespace MELVIFEN.MarketDataCalibration;

/// <summary>
/// The credit reference of a security at a tenor: its CDS proxy and the factor applied to the proxy's spreads.
/// Its structure is fully filled when both are known.
/// </summary>
public sealed class MelvifenCreditRefData(MELVIFENSecurityID id, Period? tenor = null)
{
    public (MELVIFENSecurityID Id, Period Tenor) P1 => (id, Tenor);
    public Period Tenor { get; } = tenor ?? Period._5Y;
    public string? CDSProxyID { get; set; }
    public double? CDSProxyFactor { get; set; }
    public bool IsAllStructureFilled => CDSProxyID is not null && CDSProxyFactor is not null;
}
