using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The view-model framework as the first commit's view models use it.
/// </summary>
public class ViewModelFrameworkTests
{
    /// <summary>
    /// A form made as the first commit's view models make theirs: [Property] fields in categories, one left
    /// out of the save by SerializeIf(Never).
    /// </summary>
    sealed class SettingsViewModel : StructuredViewModel
    {
        [Property(Category = "Output", ToolTip = "TT_NbYears")]
        public BindableNumeric<int> NbYears { get; } = new(5, (Func<int?, bool>?)null) { MinValue = 1, MaxValue = 10 };

        [Property(Category = "Output")]
        public BindableObject<eSerializationLevel> Level { get; } = new(eSerializationLevel.Results);

        [Property, SerializeIf(eSerializationCondition.Never)]
        public BindableObject<string> Password { get; } = new(string.Empty);

        [SerializeIf(eSerializationCondition.ExceptPreferences)]
        public BindableObject<string> Name { get; } = new("Chart");
    }

    sealed class Container : ContainerViewModel<SettingsViewModel>
    {
    }

    [Fact]
    public void A_default_is_computed_again_when_what_it_reads_changes_and_so_are_its_eligible_values()
    {
        // as LineViewModel's market name: a default and the eligible values read another field
        var withBase = new BindableObject<bool>(false);
        var market = new BindableObject<string>(() => withBase.Value ? "Base" : "Live",
            () => (withBase.Value ? new[] { "Base", "Other" } : ["Live"]).ToFrozenOrderedSet());
        Assert.Equal("Live", market.Value);
        Assert.Equal(["Live"], market.EligibleItems!);

        withBase.Value = true;
        Assert.Equal("Base", market.Value);
        Assert.Equal(["Base", "Other"], market.EligibleItems!);

        // a value outside the eligible ones is refused; one set that the inputs' change leaves out falls back to the default
        market.Value = "Live";
        Assert.Equal("Base", market.Value);
        Assert.Equal("Live is not valid", market.Error);
        market.Value = "Other";
        Assert.Null(market.Error);
        withBase.Value = false;
        Assert.Equal("Live", market.Value);
        Assert.True(market.IsDefault);
    }

    [Fact]
    public void A_number_past_its_limits_is_refused_with_the_error_the_resources_give()
    {
        var nbYears = new SettingsViewModel().NbYears;
        nbYears.Value = 11;
        Assert.Equal(5, nbYears.Value);
        Assert.Equal("Value above the maximum 10", nbYears.Error);
        nbYears.Value = 0;
        Assert.Equal("Value below the minimum 1", nbYears.Error);
        nbYears.Value = 10;
        Assert.Null(nbYears.Error);
        Assert.Equal(11, nbYears + 1);
    }

    [Fact]
    public void A_view_models_properties_are_saved_and_read_back_but_for_those_never_serialized()
    {
        var vm = new SettingsViewModel();
        vm.NbYears.Value = 7;
        vm.Level.Value = eSerializationLevel.Layout;
        vm.Password.Value = "secret";
        vm.Name.Value = "Mine";

        var xml = vm.Serialize("Settings", eSerializationLevel.Results);
        Assert.Equal("7", xml.Element("NbYears")!.Value);
        Assert.Null(xml.Element("Password"));

        var read = new SettingsViewModel();
        read.Deserialize(xml);
        Assert.Equal(7, read.NbYears.Value);
        Assert.Equal(eSerializationLevel.Layout, read.Level.Value);
        Assert.Equal(string.Empty, read.Password.Value);
        Assert.Equal("Mine", read.Name.Value);

        // copied as the user's preferences, the inputs come without what is marked ExceptPreferences
        var preferences = vm.Serialize("Settings", eSerializationLevel.Preferences);
        Assert.NotNull(preferences.Element("NbYears"));
        Assert.Null(preferences.Element("Name"));

        // the form shows the fields by category, named after their properties
        Assert.Equal(["Output", ""], read.Categories.Select(c => c.Category));
        Assert.Equal(["NbYears", "Level"], read.Categories.First().Properties.Select(p => p.PropertyName));
    }

    [Fact]
    public async Task A_command_that_cannot_execute_does_nothing_then_runs_off_the_calling_thread()
    {
        var canRun = false;
        var ran = new TaskCompletionSource<int>();
        var command = new AsyncRelayCommand(_ => ran.SetResult(Environment.CurrentManagedThreadId), _ => canRun);

        command.Execute(null);
        Assert.False(command.CanExecute(null));
        Assert.False(ran.Task.IsCompleted);

        canRun = true;
        Assert.True(command.CanExecute(null));
        command.Execute(null);
        var thread = await ran.Task.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.NotEqual(Environment.CurrentManagedThreadId, thread);
    }

    [Fact]
    public void A_container_adds_and_removes_its_children()
    {
        var container = new Container();
        var child = new SettingsViewModel();

        Assert.True(container.AddChild((object)child));
        Assert.False(container.AddChild("not a view model"));
        Assert.Same(container, child.Parent);
        Assert.Equal([child], container.Children);

        Assert.True(container.RemoveChild(child));
        Assert.Empty(container.Children);
        Assert.Null(child.Parent);
        Assert.False(container.RemoveChild(child));
    }

    [Fact]
    public void A_list_keeps_every_row_added_from_parallel_threads()
    {
        var list = new Collection<int>(eAction.None, eBehaviour.None, null, new Container());

        Parallel.For(0, 100000, list.Add);

        Assert.Equal(Enumerable.Range(0, 100000), list.Order());
    }
}
