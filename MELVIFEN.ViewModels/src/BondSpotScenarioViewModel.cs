namespace MELVIFEN.ViewModels;

/// <summary>
/// The spot scenarios on a bond's price of a bond deal's screen (<see cref="IBondViewModel.SpotScenario"/>).
/// </summary>
public sealed class BondSpotScenarioViewModel : StructuredViewModel;
