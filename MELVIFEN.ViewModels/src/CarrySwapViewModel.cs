/*
 * Carry analysis of spot swap rates, fixing the analysis kind to Carry.
 */
namespace MELVIFEN.ViewModels;

public sealed class CarrySwapViewModel : SwapValueAnalysisViewModel
{
    public CarrySwapViewModel(SpotSwapRatesViewModel vm) : base(vm, eValueAnalysis.Carry)
    {
    }
}
