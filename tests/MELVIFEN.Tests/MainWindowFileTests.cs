using System.Xml.Linq;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The main window's file: its deal screens saved with their deals, or an unsaved one with its terms, and
/// read back in order, with its macros.
/// </summary>
[Collection("DataProvider")]
public class MainWindowFileTests
{
    /// <summary>
    /// Two saved deal screens with an unsaved one between them and a macro recorded on the last, saved as the Views
    /// panel saves the main window and opened again once its panels are closed, give the same deals in the same order
    /// (the unsaved one new again, with its terms), on which the macro runs.
    /// </summary>
    [Fact]
    public void A_main_windows_file_opens_its_deal_screens_in_order_and_a_macro_recorded_on_one_runs()
    {
        var main = MainViewModel.Instance = DealViewModelTests.Start();
        var (fra, cap, swap) = (DealViewModel.Create(eDealType.FRA, main), DealViewModel.Create(eDealType.CapFloor, main), DealViewModel.Create(eDealType.Swap, main));
        cap.Legs[0].Strike.Value = 0.031m;
        main.AddChild(fra);
        main.AddChild(cap);
        main.AddChild(swap);
        var ids = new[] { fra.Save().DealId, swap.Save().DealId };
        var recorder = CodeRecording.Instance;
        recorder.IsActive = true;
        recorder.CreateRoot(main);                // MainWindow: a press in the window
        recorder.AddDockable(swap);               // ContainerView: on the swap's screen
        recorder.AddProperty(swap.Category1);     // BindableViewBase: the field focused
        swap.Category1.Value = "hedge";
        recorder.IsActive = false;
        var file = Path.GetTempFileName();
        new XElement(nameof(MainViewModel), main.Serialize("ViewModel", eSerializationLevel.Content | eSerializationLevel.Layout)).Save(file);

        main.RemoveAllChildren();
        main.CreateViewFromFile(file, newOne: false);
        File.Delete(file);
        var macro = Assert.Single(main.Macros);
        macro.ExecuteCommand.ExecuteSync();

        var deals = main.Children.OfType<DealViewModel>().ToArray();
        Assert.Equal([ids[0], 0, ids[1]], deals.Select(d => d.ID.Value));
        Assert.Equal([eDealType.FRA, eDealType.CapFloor, eDealType.Swap], deals.Select(d => d.Type));
        Assert.Equal(0.031m, deals[1].Legs[0].Strike.Value);
        Assert.Null(macro.ExecuteCommand.Error);
        Assert.Equal("hedge", deals[2].Category1.Value);
    }
}
