using System.Windows.Input;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The main menu (IXLATRA's MenuResources, which MainWindow shows over the main view model). Its items are WPF menu
/// items, which a net10.0 test cannot make, so each test makes the view-model call that its item makes.
/// </summary>
public class MainMenuTests
{
    /// <summary>
    /// A New deal item (Tools/DealTypeMenuItem) takes the main view model's AddChildCommand, with its deal type as
    /// parameter, and shows when the user may open that type; a click runs it through ICommand as a menu item does
    /// (CanExecute, then Execute, which runs off the UI thread).
    /// </summary>
    [Fact]
    public void A_deal_type_item_adds_a_deal_of_its_type_to_the_main_view_model()
    {
        StartViewModelsTests.SignIn();
        var main = new MainViewModel(true);
        ICommand command = main.AddChildCommand;
        object parameter = eDealType.Cross_Currency_Swap;

        Assert.True(UserViewModel.Instance.IsDealTypeAuthorized(eDealType.Cross_Currency_Swap));
        Assert.True(command.CanExecute(parameter));
        command.Execute(parameter);
        Assert.True(SpinWait.SpinUntil(() => !main.AddChildCommand.IsBusy, TimeSpan.FromSeconds(30)));

        var deal = Assert.IsAssignableFrom<DealViewModel>(Assert.Single(main.Children));
        Assert.Equal(eDealType.Cross_Currency_Swap, deal.Type);
        Assert.Null(main.AddChildCommand.Error);
    }

    /// <summary>
    /// A Windows item (MenuResources.OpenWindow) gets or adds its container: the first click adds it to the
    /// containers, for which MainWindow opens its window; the next finds that one while it is open.
    /// </summary>
    [Fact]
    public void A_window_item_adds_its_container_once()
    {
        StartViewModelsTests.SignIn();
        var main = new MainViewModel(true);

        var portfolio = main.GetOrAddContainer<PortfolioViewModel>();

        Assert.Same(portfolio, main.GetOrAddContainer<PortfolioViewModel>());
        Assert.Same(portfolio, Assert.Single(main.Containers));
        Assert.Same(main, portfolio.Context);
    }
}
