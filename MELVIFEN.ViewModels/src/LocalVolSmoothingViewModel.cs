/*
 * Values a cell by its price change when a local volatility smoothing scenario with the user's
 * parameter is applied to the whole analysis market. The base class subtracts the reference price.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public sealed class LocalVolSmoothingViewModel : ValueAnalysisFromScenarioViewModel
{
    public BindableNumeric<double> SmoothingParam { get; }

    public override eValueAnalysis Key => eValueAnalysis.Smoothing;

    public override eFormat Format => eFormat.F4;

    public override eDisplayProperties UndisplayedProperties
        => eDisplayProperties.All;

    public LocalVolSmoothingViewModel(MDAnalysisViewModelBase vm)
        : base(vm)
    {
        // The parameter starts at 0.50 and is kept at or above 0.01.
        SmoothingParam = new(0.50, eFormat.F2) { MinValue = 0.01 };
    }

    protected override Market TransformMarket(Market marketRef,
                                              DataItem dataItem)
        => marketRef.GetDerivedMarket(eScenario.LocalVolSmoothingParam.Create(SmoothingParam.Value));

    public override double GetDefaultBuyLevel()
        => 0.01;
}
