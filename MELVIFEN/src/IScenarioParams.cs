namespace MELVIFEN;

/// <summary>
/// The parameters of a scenario, as a screen edits them (IScenarioViewModelParam).
/// </summary>
public interface IScenarioParams;
