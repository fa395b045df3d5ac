// Stand-in for the calibration library (not held by this code base): the id of a security.
namespace MELVIFEN.Discovery;

/// <summary>
/// A security, by its id.
/// </summary>
public sealed record MELVIFENSecurityID(string SecurityID)
{
    public override string ToString() => SecurityID;
}
