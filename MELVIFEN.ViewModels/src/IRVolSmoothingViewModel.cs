/*
 * Values a swaption straddle cell by its change when an interest-rate volatility smoothing
 * scenario, using a user-set correlation, is applied to the whole market. PreCalculate switches
 * the straddle view model's output to volatility first, so both pricings done by the base class
 * return volatilities.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public sealed class IRVolSmoothingViewModel : ValueAnalysisFromScenarioViewModel
{
    [PropertyAttribute(ToolTip = "TT_ForwardVolSmoothingCorrel")]
    public BindableNumeric<double> Correlation { get; }

    public override eValueAnalysis Key => eValueAnalysis.Smoothing;

    public override eFormat Format => eFormat.p2;

    public override eDisplayProperties UndisplayedProperties
        => eDisplayProperties.All;

    public IRVolSmoothingViewModel(SwaptionStraddlesViewModel vm)
        : base(vm)
    {
        // Correlation starts at 0.95 and is bounded to the range 0 to 1.
        Correlation = new(0.95, eFormat.N3) { MinValue = 0, MaxValue = 1 };
    }

    public override void PreCalculate()
    {
        base.PreCalculate();
        // The constructor only accepts a SwaptionStraddlesViewModel, which is the type this cast
        // expects.
        var vm = (SwaptionStraddlesViewModel)ViewModel;
        vm.OutputType.Value = SwaptionStraddlesViewModel.eOutputType.Volatility;
    }

    protected override Market TransformMarket(Market marketRef,
                                              DataItem dataItem)
        => marketRef.GetDerivedMarket(eScenario.IRVolSmoothingCorrelNone.Create(Correlation.Value));

    public override double GetDefaultBuyLevel()
        => 0.0002;
}
