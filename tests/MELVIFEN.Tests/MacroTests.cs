using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.PortfolioViewModelsTests;

namespace MELVIFEN.Tests;

/// <summary>
/// Macros (issue 30): the Macros menu's Record macro switches CodeRecording on and off, and the views report to it
/// what the user does; each test makes the recorder calls that the views' code-behind makes.
/// </summary>
[Collection(nameof(Env))]
public class MacroTests
{
    /// <summary>
    /// A field edited and a command run on a screen of a portfolio window while recording become a macro of the
    /// window, which, run from its Macros menu after the field was set back, sets it again and runs the command
    /// again; it is saved with the window.
    /// </summary>
    [Fact]
    public void A_recording_becomes_a_macro_of_its_window_that_does_it_again()
    {
        OpenPortfolioWindow();
        var main = MainViewModel.Instance = new MainViewModel(true);
        var window = main.GetOrAddContainer<PortfolioViewModel>();
        var content = new PortfolioContentViewModel(window);
        window.AddChild(content);
        Env.DataService.SaveDeal(Deal("A", 10));
        var recorder = CodeRecording.Instance;

        recorder.IsActive = true;
        recorder.CreateRoot(window);                  // PortfolioView: the window activated
        recorder.AddDockable(content);                // ContainerView: its panel selected
        recorder.AddProperty(content.Granularity);    // BindableViewBase: the field focused
        content.Granularity.Value = eDealGranularity.Book;
        recorder.AddCommand(content.RefreshCommand);  // ButtonWithIcon: the button pressed
        content.RefreshCommand.ExecuteSync();
        recorder.IsActive = false;

        var macro = Assert.IsType<MacroViewModel>(Assert.Single(window.Macros));
        Assert.Contains("Granularity.Value = eDealGranularity.Book;", macro.Code);
        Env.DataService.SaveDeal(Deal("A", 20));
        content.Granularity.Value = eDealGranularity.Deal;
        macro.ExecuteCommand.ExecuteSync();

        Assert.Null(macro.ExecuteCommand.Error);
        Assert.Equal(eDealGranularity.Book, content.Granularity.Value);
        Assert.Equal(("A", 30m), Assert.Single(content.Content.Select(l => (l.Book, l.Notional))));
        Assert.Empty(recorder.Items);
        // saved with its window and read back (the Views panel's save and open)
        var read = new PortfolioViewModel(main);
        read.Deserialize(window.Serialize("ViewModel", eSerializationLevel.Content));
        var saved = Assert.IsType<MacroViewModel>(Assert.Single(read.Macros));
        Assert.Equal((macro.Name, macro.Code), (saved.Name, saved.Code));
    }
}
