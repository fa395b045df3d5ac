/*
 * Init-only record holding a series string and two required double bounds, compared by value.
 */
namespace MELVIFEN;
internal record TrancheId
{
    public required string Series { get; init; }
    public required double AttachmentPoint { get; init; }
    public required double DetachmentPoint { get; init; }
}
