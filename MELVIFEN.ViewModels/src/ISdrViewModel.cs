using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;
#nullable enable
/// <summary>
/// A snow dome like portfolio that contains other portfolios for pricing cross-margin perimeters
/// </summary>
public interface ISDRViewModel : ICRZDealProvider
{
    /// <summary>
    /// Marked as parent and serialized only when saving to disk.
    /// </summary>
    [Parent]
    [SerializeIf(eSerializationCondition.ForDisk)]
    ContributionViewModel Parent_ { get; }

    /// <summary>
    /// Nullable, because no market may be loaded.
    /// </summary>
    Market? Market { get; }
}
