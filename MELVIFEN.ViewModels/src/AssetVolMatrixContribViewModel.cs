namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes the volatility matrix of an asset (expiries by strikes),
/// a number in each cell.
/// </summary>
[ViewModel(Category = eViewModelCategory.ManualContribution)]
public sealed class AssetVolMatrixContribViewModel : MatrixContribViewModelBase
{
    public AssetVolMatrixContribViewModel(ContributionViewModel parent, MarketDataId id) : base(parent, id, typeof(GridItem)) => Load(GetMarketId());

    protected override object CreateCell(string row, string column, double value) => new GridItem { Value = value.RoundToDecimal(eFormat.LogVolDetailed) };

    protected override double GetValue(object cell) => (double)((GridItem)cell).Value;
}
