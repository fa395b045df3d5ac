using System.Text.Json.Serialization;
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// One result of a portfolio computation: the deal it is for, the population of deals and the
/// scenario it was computed under. The results of each kind derive from it with their figures.
/// </summary>
[method: JsonConstructor]
public class PortfolioResultItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario)
{
    public MELVIFENDeal MELVIFENDeal { get; private set; } = melvifenDeal;
    public ePopulation Population { get; } = population;
    public string Scenario { get; } = scenario;

    /// <summary>
    /// A copy of this result that stands for the deal given (the aggregate of a group of deals).
    /// </summary>
    public PortfolioResultItem CloneFor(MELVIFENDeal deal)
    {
        var clone = (PortfolioResultItem)MemberwiseClone();
        clone.MELVIFENDeal = deal;
        return clone;
    }

    public override string ToString() => $"Deal: {MELVIFENDeal?.DealIdSet}:{MELVIFENDeal?.DealId}, Population: {Population}, Scenario: {Scenario}";
}
