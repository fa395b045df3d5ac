/*
 * Carry and roll-down analyses over a SpotSwapRatesViewModel share this class. The constructor
 * gives the base a callback that sets the wrapped model's output type from the analysis kind.
 * PreCalculate then copies the chosen window tenor into that model.
 */
using static MELVIFEN.ViewModels.SpotSwapRatesViewModel;

namespace MELVIFEN.ViewModels;

public abstract class SwapValueAnalysisViewModel : ValueAnalysisItemFromViewModel
{
    public override eValueAnalysis Key { get; }

    [PropertyAttribute(ToolTip = "TT_Carry_RollDown_Window")]
    public BindableObject<Period> Window { get; }

    public override eFormat Format => eFormat.Bps;

    public sealed override eDisplayProperties UndisplayedProperties => eDisplayProperties.All;

    protected SwapValueAnalysisViewModel(SpotSwapRatesViewModel vm, eValueAnalysis type) : base(vm, x =>
    {
        var y = (SpotSwapRatesViewModel)x;
        // Any kind other than Carry maps to the Roll_Down output.
        if (type == eValueAnalysis.Carry)
        {
            y.OutputType.Value = eOutputType.Carry;
        }
        else
        {
            y.OutputType.Value = eOutputType.Roll_Down;
        }
    })
    {
        Key = type;
        // The window starts at 12M and offers only the regular tenors.
        Window = new(Period._12M)
        {
            EligibleItems = Period.RegularTenors
        };
    }

    public override void PreCalculate()
    {
        base.PreCalculate();
        ((SpotSwapRatesViewModel)ViewModel).Window.Value = Window.Value;
    }

    public override double GetDefaultBuyLevel() => -0.0005;
}
