using MELVIFEN.Data;

namespace MELVIFEN.DealFeeders;

/// <summary>
/// A saved deal (one version) fed to the pricer.
/// </summary>
public sealed class DealFeeder(MELVIFENDeal deal) : IDeal
{
    /// <inheritdoc/>
    public (string DealIdSet, int DealId) Id => (deal.DealIdSet, deal.DealId);

    /// <inheritdoc/>
    public Deal? TryGetDealAtDate(DateTime date) =>
        deal.ValidFrom.Date <= date.Date && date.Date <= deal.ValidUntil ? new Deal(deal) : null;
}
