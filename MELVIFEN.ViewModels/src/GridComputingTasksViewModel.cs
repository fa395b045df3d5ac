using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The tasks sent to the data service for computation, with who computes them and when they
/// completed.
/// </summary>
[ViewModel(Category = eViewModelCategory.Tools, Title = "GridComputingTasks", Icon = eIcon.PivotTable)]
public sealed class GridComputingTasksViewModel : DockableViewModel
{
    public GridComputingTasksViewModel(ContainerViewModel parent) : base(parent)
    {
        Items = new(eAction.None, eBehaviour.AllowMultipleSelection, null, this);
        RefreshCommand = CreateCommand(() => Items.Set(Env.DataService.GetAllData<MELVIFENTask>().OrderByDescending(t => t.SubmissionTime)));
    }

    public Collection<MELVIFENTask> Items { get; }

    [Command]
    public AsyncRelayCommand RefreshCommand { get; }
}
