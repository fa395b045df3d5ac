namespace MELVIFEN.ViewModels;

/// <summary>
/// A field holding a job's source among the job scheduler's jobs, shown by its own editor
/// (SourceContainerView).
/// </summary>
public class JobSchedulerSourceViewModel : PropertyViewModel
{
}
