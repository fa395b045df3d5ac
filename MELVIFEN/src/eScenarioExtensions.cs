using DevExpress.Data.Filtering;

namespace MELVIFEN;

public static class eScenarioExtensions
{
    /// <summary>
    /// The scenario with its parameter, on the market data that meet the criteria (all when none).
    /// </summary>
    public static ScenarioItem Create(this eScenario scenario, double value, CriteriaOperator? criteria = null) => new(scenario, value, criteria);
}
