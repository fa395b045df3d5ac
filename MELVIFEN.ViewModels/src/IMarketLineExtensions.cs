/*
 * Collects the market status items that are not Success and that concern data a chart line depends
 * on. It covers each of the line's market definitions that carries a status view model.
 */
namespace MELVIFEN.ViewModels;


/// <summary>
/// Holds the extension methods for Charts Markets.
/// </summary>
public static class IMarketLineExtensions {
    public static List<MarketStatusItem> GetMarketDataIssues(this IMarketLine _this) {
        var issues = new List<MarketStatusItem>();
        foreach (var md in _this.GetMarketDefinitions().ToArray()) {
            if (md.MarketStatus is MarketStatusViewModelBase mse) {
                var m = md.GetMarket();
                // The required ids are enriched over a single-day range at the market's pricing
                // date. The filter below then also matches related sensitive data.
                var mds = Market.EnrichSensitiveRawMarketData(m.Id.Set, m.PricingDate, m.PricingDate, _this.GetRequiredMarketData(m).ToHashSet());
                // The status is refreshed synchronously so that its Items are current before they
                // are filtered.
                mse.RefreshCommand.ExecuteSync();
                // Items are snapshotted with ToArray, and any failure while filtering goes through
                // ExecuteSafely. The result can be an empty list but is never null.
                Tools.ExecuteSafely(() => issues.AddRange(mse.Items.ToArray().Where(i => i.Status != eSeverity.Success && mds.Contains(i.Id))));
            }
        }
        return issues;
    }
}
