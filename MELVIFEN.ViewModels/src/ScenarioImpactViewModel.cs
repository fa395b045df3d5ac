/*
 * Values a cell by its price change between the analysis market and a scenario market that the
 * user picks by name from the parent's additional markets. The name list starts with "Base", which
 * is also the default choice.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public sealed class ScenarioImpactViewModel : ValueAnalysisFromScenarioViewModel
{
    /// <summary>
    /// MarketName of the scenario market.
    /// </summary>
    [PropertyAttribute(Title = "Scenario",
                       ToolTip = "TT_MarketName")]
    public BindableObject<string> MarketName { get; }

    public override eValueAnalysis Key => eValueAnalysis.ScenarioImpact;

    public override eDisplayProperties UndisplayedProperties
        => eDisplayProperties.All;

    public ScenarioImpactViewModel(MDAnalysisViewModelBase vm)
        : base(vm)
    {
        // The choices are rebuilt from the parent's additional markets, with "Base" kept first.
        MarketName = new(() => "Base",
                         () => vm.Parent_.AdditionalMarkets.Items.Select(s => s.Name)
                                .Prepend("Base").ToFrozenOrderedSet());
    }

    protected override Market TransformMarket(Market marketRef, DataItem dataItem)
        => ViewModel.Parent_.GetMarkets(MarketName.Value).First();

    public override double GetDefaultBuyLevel()
        => 0.0002;
}
