using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes the spread option correlations of a currency: a row per
/// expiry, a column per spread underlying, the correlation of its two rates in each cell.
/// </summary>
[ViewModel(Category = eViewModelCategory.ManualContribution, AssetClass = eAssetClass.IR, ToolTip = nameof(Resources.TT_CorrelContribViewModel))]
public sealed class CorrelContribViewModel : MatrixContribViewModelBase
{
    public CorrelContribViewModel(ContributionViewModel parent, string name) : base(parent, new MarketDataId(eMarketDataType.SO_Correlation, name), typeof(CorrelItem)) => Load(GetMarketId());

    protected override object CreateCell(string row, string column, double value) => new CorrelItem(column, Tenor.Parse(row), value.RoundToDecimal(eFormat.SpreadCorrelation));

    protected override double GetValue(object cell) => (double)((CorrelItem)cell).Correlation;
}
