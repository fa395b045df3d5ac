using System.Text.Json.Serialization;
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A result of the aggregate level of a two-level portfolio view (an initial margin by CCP...),
/// still held per deal, population and scenario.
/// </summary>
[method: JsonConstructor]
public class PortfolioAggregateItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario);
