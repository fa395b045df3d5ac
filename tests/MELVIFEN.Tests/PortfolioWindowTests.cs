using DevExpress.Data.Filtering;
using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.PortfolioViewModelsTests;

namespace MELVIFEN.Tests;

/// <summary>
/// The portfolio window's screens, headless, over the local store.
/// </summary>
[Collection(nameof(Env))]
public class PortfolioWindowTests
{
    [Fact]
    public void A_drilldown_opens_a_viewer_of_the_results_of_the_cell()
    {
        var (window, exposures) = CalculatedExposures();

        exposures.DrilldownCommand.ExecuteSync(new DrilldownInfo(CriteriaOperator.Parse("[MELVIFENDeal.Book] = 'B2'")));

        var viewer = Assert.IsType<PortfolioViewerViewModel>(window.ActiveView);
        Assert.Same(exposures, viewer.Composer.Items[0].View.ViewModel);
        Assert.Equal([15.0, 150.0], viewer.Results_.OfType<ExposureItem>().Select(i => i.EE).Order());
        Assert.Equal(2, viewer.ItemsCount.Value);
    }

    [Fact]
    public void The_rows_shown_add_up_the_results_of_the_deals_that_agree_on_the_deal_fields_shown()
    {
        var (_, exposures) = CalculatedExposures();

        Assert.True(exposures.CalculateDisplayResults([], true, true));
        Assert.Equal([95.0, 150.0], exposures.ResultsToDisplay.Cast<ExposureItem>().Select(i => i.EE).Order());
        Assert.False(exposures.CalculateDisplayResults([], false, false));
        Assert.True(exposures.CalculateDisplayResults(["Book"], false, false));
        Assert.Equal([("B1", 80.0), ("B2", 15.0), ("B2", 150.0)], exposures.ResultsToDisplay.Cast<ExposureItem>().Select(i => (i.MELVIFENDeal.Book, i.EE)).Order());
    }

    /// <summary>The exposures of three deals of two books, computed in a portfolio window.</summary>
    static (PortfolioViewModel, ExposuresViewModel) CalculatedExposures()
    {
        var window = OpenPortfolioWindow();
        PortfolioResult(200, "80", "B1");
        PortfolioResult(200, "15", "B2");
        PortfolioResult(500, "150", "B2");
        var exposures = new ExposuresViewModel(window);
        window.AddChild(exposures);
        exposures.CalculateCommand.ExecuteSync();
        return (window, exposures);
    }
}
