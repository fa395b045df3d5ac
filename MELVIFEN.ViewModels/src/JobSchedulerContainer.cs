using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The job scheduler window's model: the scheduled jobs, as its children, which its screens (Batchs) add.
/// </summary>
[ViewModel(Title = nameof(Resources.Job_Scheduler))]
public class JobSchedulerContainer : ContainerViewModel<DockableViewModel>, IDisposable
{
    public JobSchedulerContainer(MainViewModel context) => Context = context;

    /// <inheritdoc/>
    protected override eViewModelCategory[] ScreenCategories => [eViewModelCategory.Batchs];

    /// <summary>
    /// Releases what the children hold, as the window closes: its jobs.
    /// </summary>
    public void Dispose()
    {
        foreach (var child in Children.OfType<IDisposable>())
            child.Dispose();
    }
}
