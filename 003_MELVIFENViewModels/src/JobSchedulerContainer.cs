using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The job scheduler window's model: the scheduled jobs, as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Job_Scheduler))]
public class JobSchedulerContainer : ContainerViewModel<DockableViewModel>
{
    public JobSchedulerContainer(MainViewModel context) => Context = context;
}
