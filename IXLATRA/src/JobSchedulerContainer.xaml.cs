using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;
using System.Collections.Frozen;
using System.Windows;

namespace IXLATRA;
public partial class JobSchedulerContainerView
{
    private readonly JobSchedulerContainer _vm;
    /// <summary>
    /// Only these columns are generated. Use and Comment are pinned first and second; the rest keep
    /// their generated order.
    /// </summary>
    private static readonly FrozenSet<string> props = FrozenSet.Create("Use", "Comment", nameof(JobSchedulerViewModel.NextTrigger), nameof(JobSchedulerViewModel.Last_Run), nameof(JobSchedulerViewModel.Last_Calculation_Time), nameof(JobSchedulerViewModel.Last_Status));
    public JobSchedulerContainerView(JobSchedulerContainer vm) //with ViewModel
    {
        InitializeComponent();
        // The view model is kept so that Closed can dispose it and unhook ChildAdded.
        _vm = vm;
        DataContext = vm;
       _vm.ChildAdded += ChildAdded;
        this.InitializeWindow();
    }
    /// <summary>
    /// A job added from the window's screens opens in its editor.
    /// </summary>
    void ChildAdded(object? sender, EventArgs e) => Edit(sender as JobSchedulerViewModel);

    /// <summary>
    /// The job whose row a double click picks opens in its editor.
    /// </summary>
    private void Grid_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e) => Edit(grid.GridControl.CurrentItem as JobSchedulerViewModel);

    /// <summary>
    /// Opens the job's editor (JobSchedulerView), which sets its file and chooses its views; nothing for no job.
    /// </summary>
    static void Edit(JobSchedulerViewModel? job)
    {
        try
        {
            job?.ShowWindow(true, eWindow.JobSchedulerView, MELVIFEN.Data.Properties.Resources.Job_Scheduler);
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }
    }

    private void Grid_AutoGeneratingColumn(object sender, Tools.MELVIFENAutoGeneratingColumnEventArgs e)
    {
        try
        {
            e.Cancel = !props.Contains(e.Column.FieldName);
            if (e.Column.FieldName == "Use") e.Column.VisibleIndex = 0;
            else if (e.Column.FieldName == "Comment") e.Column.VisibleIndex = 1;
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }



    }

    /// <summary>
    /// Disposes the view model, removes it from the main container list, then unhooks. All three
    /// steps share one try, so an exception stops the remaining steps and is only logged.
    /// </summary>
    private void this_Closed(object sender, EventArgs e)
    {
        try
        {
            _vm.Dispose();
            MainViewModel.Instance.Containers.Remove(_vm);
            _vm.ChildAdded -= ChildAdded;
        }catch(Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }

    }
}
