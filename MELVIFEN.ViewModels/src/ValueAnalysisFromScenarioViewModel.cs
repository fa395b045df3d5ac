/*
 * Serves as the base for analyses that measure a cell's sensitivity to a change of market. A
 * subclass supplies only TransformMarket. CalculateRelativeValue prices the cell on the
 * transformed market and on the analysis market and returns the difference.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public abstract class ValueAnalysisFromScenarioViewModel : ValueAnalysisItemFromViewModel
{
    protected abstract Market TransformMarket(Market marketRef,
                                              DataItem dataItem);

    protected ValueAnalysisFromScenarioViewModel(MDAnalysisViewModelBase vm)
        : base(vm, null)
    {
    }

    /// <summary>
    /// Sealed so that every subclass reports the new price minus the reference price, using only
    /// the first row of the data item. Example: a reference of 101.2 and a transformed price of
    /// 101.5 give 0.3.
    /// </summary>
    public sealed override double CalculateRelativeValue(DataItem dataItem)
    {
        var newMkt = TransformMarket(Parent.ValueAnalysis.Market, dataItem);
        var refMkt = this.ViewModel.RefreshOneCell(Parent.ValueAnalysis.Market,
                                                   _pricingParams,
                                                   dataItem.Row[0],
                                                   dataItem.Column);
        return this.ViewModel.RefreshOneCell(newMkt, _pricingParams, dataItem.Row[0], dataItem.Column)
                - refMkt;
    }
}
