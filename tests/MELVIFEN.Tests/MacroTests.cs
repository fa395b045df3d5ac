using System.Xml.Linq;
using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.PortfolioViewModelsTests;

namespace MELVIFEN.Tests;

/// <summary>
/// Macros: the Macros menu's Record macro switches CodeRecording on and off, and the views report to it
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

    /// <summary>
    /// Recorded on the active screen of a portfolio window (a press on it records the screen after the window), a
    /// combination of flags set and a command run give a macro, hidden in its window, that compiles and sets them
    /// again; the next recording on the same field, once a window opened before closed, is written on its own path.
    /// </summary>
    [Fact]
    public void A_recording_on_the_active_screen_sets_the_flags_again_and_the_next_one_takes_its_own_path()
    {
        OpenPortfolioWindow();
        var main = MainViewModel.Instance = new MainViewModel(true);
        main.Containers.Add(new PortfolioViewModel(main));
        var window = new PortfolioViewModel(main);
        main.Containers.Add(window);
        var content = new PortfolioContentViewModel(window);
        window.AddChild(content);
        var recorder = CodeRecording.Instance;
        MacroViewModel Record(eDealGranularity granularity)
        {
            recorder.IsActive = true;
            recorder.CreateRoot(window);                  // PortfolioView: a press in the window
            recorder.AddDockable(window.ActiveView);      // ContainerView: on its active screen
            recorder.AddProperty(content.Granularity);    // BindableViewBase: the field focused
            content.Granularity.Value = granularity;
            recorder.AddCommand(content.RefreshCommand);  // ButtonWithIcon: the button pressed
            content.RefreshCommand.ExecuteSync();
            recorder.IsActive = false;
            content.Granularity.Value = eDealGranularity.Deal;
            var macro = (MacroViewModel)window.Macros.Last();
            macro.ExecuteCommand.ExecuteSync();
            Assert.Null(macro.ExecuteCommand.Error);
            Assert.Equal(granularity, content.Granularity.Value);
            return macro;
        }

        var first = Record(eDealGranularity.Book | eDealGranularity.PartyId);
        main.Containers.RemoveAt(0);
        Record(eDealGranularity.Desk);

        Assert.Contains("Granularity.Value = eDealGranularity.PartyId | eDealGranularity.Book;", first.Code);
        Assert.True(first.IsHidden);
        Assert.Same(content, window.ActiveView);
    }

    /// <summary>
    /// A main window's file, as its Views panel saves it, is read back into the main window with its macro.
    /// </summary>
    [Fact]
    public void A_main_windows_file_is_read_back_into_the_main_window_with_its_macro()
    {
        var main = MainViewModel.Instance = new MainViewModel(true);
        main.AddChild(new MacroViewModel(main) { Name = "Macro 1", Code = "1" });
        var file = Path.GetTempFileName();
        new XElement(nameof(MainViewModel), main.Serialize("ViewModel", eSerializationLevel.Content | eSerializationLevel.Layout)).Save(file);

        var read = MainViewModel.Instance = new MainViewModel(true);
        read.CreateViewFromFile(file, newOne: false);
        File.Delete(file);

        var macro = Assert.IsType<MacroViewModel>(Assert.Single(read.Macros));
        Assert.Equal(("Macro 1", "1"), (macro.Name, macro.Code));
        Assert.Empty(read.Containers);
    }
}
