using System.Collections.Concurrent;
using System.Globalization;
using DevExpress.Data.Filtering;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The netting sets' expected exposures, as the grid computation saved them in the market's set:
/// the portfolio results of type EE, one per netting set, scenario and date.
/// </summary>
[ViewModel(Category = eViewModelCategory.XVA, Title = "Exposures", Icon = eIcon.PivotTable)]
public sealed class ExposuresViewModel(PortfolioViewModel parent) : PortfolioViewModelNonLinearSingleSourceBased<ExposureItem>(parent)
{
    protected override ConcurrentBag<ExposureItem> CalculateOneScenario(Market market, string scenarioName, ePopulation population) =>
        new(Env.DataService.GetFilteredData<MELVIFENPortfolioResult>(CriteriaOperator.And(
                new BinaryOperator(nameof(MELVIFENPortfolioResult.Type), nameof(ExposureItem.EE)),
                new BinaryOperator(nameof(MELVIFENPortfolioResult.SuperSet), market.Id.Set.SuperSet),
                new BinaryOperator(nameof(MELVIFENPortfolioResult.Set_), market.Id.Set.Set_),
                new BinaryOperator(nameof(MELVIFENPortfolioResult.Scenario), scenarioName)))
            .Select(r => new ExposureItem(new MELVIFENDeal { PartyId = r.PartyId, Book = r.Book, CounterpartyId = r.CounterpartyId, Agreement = r.Agreement, CSAId = r.CSAId, Product = r.Product }, population, scenarioName)
            {
                Date = r.Date,
                EE = double.Parse(r.Result, CultureInfo.InvariantCulture)
            }));
}
