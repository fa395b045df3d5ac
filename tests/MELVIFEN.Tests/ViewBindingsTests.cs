using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// What the views bind on the view models: a read-only field, a list edited as text, the deal's save
/// and the administration window's message listener.
/// </summary>
[Collection("DataProvider")]
public class ViewBindingsTests
{
    [Fact]
    public void A_read_only_field_refuses_a_value_and_a_read_only_command_cannot_run()
    {
        var field = new BindableObject<string>("a") { PropertyName = "Name", IsReadOnly = true };
        field.Value = "b";
        Assert.Equal(("a", true), (field.Value, field.Error is not null));
        field.IsReadOnly = false;
        field.Value = "b";
        Assert.Equal(("b", (string?)null), (field.Value, field.Error));

        var runs = 0;
        var command = new AsyncRelayCommand(_ => runs++) { IsReadOnly = true };
        command.ExecuteSync();
        Assert.False(command.CanExecute(null));
        Assert.Equal(0, runs);
    }

    [Fact]
    public void A_list_edited_as_text_reads_its_items_back_and_refuses_one_not_eligible()
    {
        var list = new BindableMulti<int>(() => [], () => FrozenOrderedSet.Create(1, 2, 3));
        list.BindingSource = "3, 1";
        Assert.Equal([3, 1], list.Value.ToArray());
        Assert.Equal("3,1", list.BindingSource);
        list.BindingSource = "2,4";
        Assert.Equal([3, 1], list.Value.ToArray());
        Assert.NotNull(list.Error);
    }

    [Fact]
    public void The_deal_screens_save_saves_the_deal_as_its_next_version_and_says_so()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.SaveCommand.ExecuteSync();
        swap.SaveCommand.ExecuteSync();

        Assert.Equal(2, Env.DataService.LoadDeal(swap.DealIdSet.Value, swap.ID.Value).Version);
        Assert.Equal(2, swap.StatusItems.Count(s => s.Severity == eSeverity.Information));
    }

    [Fact]
    public void The_admin_message_listener_writes_the_messages_logged_once_it_is_open()
    {
        var main = DealViewModelTests.Start();
        LogViewModel.Instance.AddMessage("before", eLogLevel.Information);
        var listener = new AdminViewModelXml(new AdminViewModel(main));
        LogViewModel.Instance.AddMessage("after", eLogLevel.Information);

        Assert.EndsWith("[Information] after" + Environment.NewLine, listener.Output);
        Assert.DoesNotContain("before", listener.Output);
    }
}
