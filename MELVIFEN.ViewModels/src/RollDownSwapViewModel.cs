/*
 * Roll-down analysis of spot swap rates, fixing the analysis kind to Rolldown.
 */
namespace MELVIFEN.ViewModels;

public sealed class RollDownSwapViewModel : SwapValueAnalysisViewModel
{
    public RollDownSwapViewModel(SpotSwapRatesViewModel vm) : base(vm, eValueAnalysis.Rolldown)
    {
    }
}
