namespace MELVIFEN.Data;

/// <summary>
/// A forward start: the strike is set at the start (its strike fixing date) from the spot or forward fixing, added to
/// it or multiplying it; and whether the leg reads the spot or the forward (its forward type).
/// </summary>
public sealed class MELVIFENForwardStartingParams : MELVIFENSerializableBase
{
    public bool IsForwardStart { get; set; }

    public DateTime? StrikeFixingDate { get; set; }

    public eSpotForward StrikeRef { get; set; }

    public eSpotForward ForwardType { get; set; }

    public eAdditiveMultiplicative StrikeType { get; set; }
}
