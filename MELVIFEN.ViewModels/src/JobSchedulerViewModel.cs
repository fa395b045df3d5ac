using System.Xml.Linq;
using DevExpress.Data.Filtering;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A scheduled job: the view saved in a file (FileName), sent to the data service as a task at its
/// trigger (checked each minute while the job is in use), which a computing user takes
/// (RunNextTask), opens, computes and reports completed.
/// </summary>
[ViewModel(eViewModelCategory.Batchs, Title = nameof(Resources.Job_Scheduler))]
public sealed class JobSchedulerViewModel : DockableViewModel, IDisposable
{
    readonly Timer _timer;

    public JobSchedulerViewModel(JobSchedulerContainer parent) : base(parent)
    {
        SendCommand = CreateCommand(Send, () => File.Exists(FileName));
        RefreshCommand = CreateCommand(Refresh);
        _timer = new Timer(_ => SendIfDue(), null, TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(1));
    }

    void SendIfDue()
    {
        try
        {
            if (Use.Value && DateTime.Now >= NextTrigger && File.Exists(FileName))
                Send();
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }
    }

    /// <summary>
    /// Stops the job's trigger.
    /// </summary>
    public void Dispose() => _timer.Dispose();

    /// <summary>
    /// Whether the job is run at its trigger.
    /// </summary>
    [Property]
    public BindableObject<bool> Use { get; } = new(true);

    [Property]
    public BindableObject<string> Comment { get; } = new(string.Empty);

    [Property]
    public BindableObject<eJobDefinition> Definition { get; } = new(eJobDefinition.Portfolio);

    [Property]
    public BindableObject<string> Priority { get; } = new("1");

    /// <summary>
    /// The file of the view that the job computes.
    /// </summary>
    [Property]
    public string? FileName { get; set; }

    /// <summary>
    /// The view of the job's file, read anew (not opened), that the view selector shows with its
    /// screens; null while the job has no file.
    /// </summary>
    public ContainerViewModel? ViewModel => File.Exists(FileName) ? Parent!.Context.ReadView(XElement.Load(FileName!), FileName!) : null;

    /// <summary>
    /// The screens of the job's view chosen in the view selector.
    /// </summary>
    public List<object> ViewModelChildren { get; set; } = [];

    /// <summary>
    /// When the job is sent next; after each run, the next day at the same time.
    /// </summary>
    [Property]
    public DateTime NextTrigger { get; set; } = DateTime.Today.AddDays(1);

    public DateTime? Last_Run { get; private set; }

    public TimeSpan? Last_Calculation_Time { get; private set; }

    public string? Last_Status { get; private set; }

    [Command]
    public AsyncRelayCommand SendCommand { get; }

    [Command]
    public AsyncRelayCommand RefreshCommand { get; }

    string? _sentXml;

    /// <summary>
    /// Sends the view's file as a task.
    /// </summary>
    void Send()
    {
        _sentXml = File.ReadAllText(FileName!);
        var sent = Env.DataService.SendTask(new MELVIFENTask { Type = Definition.Value.ToString(), Xml = _sentXml, Perimeter = Comment.Value, Priority = Priority.Value, Status = nameof(Send) });
        Last_Run = DateTime.Now;
        Last_Status = sent ? nameof(Send) : nameof(Resources.Error);
        NextTrigger = Last_Run.Value.AddDays(1);
        OnPropertyChanged(nameof(Last_Status));
    }

    /// <summary>
    /// Reads the state of the task sent last: completed (with its calculation time) or not yet.
    /// </summary>
    public void Refresh()
    {
        var task = Env.DataService.GetFilteredData<MELVIFENTask>(new BinaryOperator(nameof(MELVIFENTask.SubmittedBy), Env.DataService.User.UserId))
                                  .Where(t => t.Xml == _sentXml).MaxBy(t => t.Id);
        if (task is null)
            return;
        Last_Calculation_Time = task.CompletionTime - task.SubmissionTime;
        Last_Status = task.CompletionTime is not null ? "Completed" : string.IsNullOrEmpty(task.ComputedBy) ? "Waiting" : "Running";
        OnPropertyChanged(nameof(Last_Status));
    }

    /// <summary>
    /// Takes the next task to compute, opens its view in the main view model, computes its
    /// portfolio screens and reports the task completed; null when no task waits.
    /// </summary>
    public static MELVIFENTask? RunNextTask(MainViewModel main)
    {
        var task = Env.DataService.GetTaskToCompute();
        if (task is null)
            return null;
        var file = Path.GetTempFileName();
        try
        {
            File.WriteAllText(file, task.Xml);
            main.CreateViewFromFile(file, true);
        }
        finally
        {
            File.Delete(file);
        }
        if (main.Containers.LastOrDefault() is ContainerViewModel container)
            foreach (var screen in container.ChildItems.OfType<PortfolioViewModelBase>())
                screen.Calculate();
        Env.DataService.NotifyTaskCompleted(task.Id);
        return task;
    }
}
