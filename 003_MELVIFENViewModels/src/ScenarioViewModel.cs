namespace MELVIFEN.ViewModels;

/// <summary>
/// A scenario of a scenario set: its name and description, and whether it starts from the base market.
/// </summary>
public sealed class ScenarioViewModel : ViewModelBase
{
    [Property]
    public BindableObject<string> Name { get; } = new(string.Empty);

    [Property]
    public BindableObject<string> Description { get; } = new(string.Empty);

    /// <summary>
    /// Whether the scenario's market is the base market with the scenario applied.
    /// </summary>
    [Property]
    public BindableObject<bool> InheritsFromBaseMarket { get; } = new(true);
}
