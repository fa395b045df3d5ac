using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// An administration screen of the entities of type T: those that the filter finds are read through
/// Env.DataService into Items, edited there, saved or deleted. A command on the selection leaves selected
/// the items it could not update.
/// </summary>
public abstract class AdminViewModelEntity<T> : DockableViewModel, IAdminViewModelEntity where T : class, IEntity, new()
{
    /// <summary>
    /// A screen of the given administration window.
    /// </summary>
    protected AdminViewModelEntity(AdminViewModel parent) : base(parent)
    {
        Items = new(eAction.Add | eAction.Remove, eBehaviour.AllowMultipleSelection | eBehaviour.ShowAutoFilterRow, () => new T(), this);
        RunCommand = CreateCommand(Run);
        SaveCommand = CreateCommand(Save, () => Items.Count is not 0);
        DeleteCommand = CreateCommand(Delete, () => Items.Selection.Count is not 0);
    }

    /// <summary>
    /// The administration window the screen is in.
    /// </summary>
    public new AdminViewModel Parent => (AdminViewModel)base.Parent!;

    /// <summary>
    /// The entities read.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<T> Items { get; }

    /// <summary>
    /// The filter of the entities read; none reads them all.
    /// </summary>
    public CriteriaOperator? Filter { get; private set; }

    /// <summary>
    /// Reads the entities that the filter finds.
    /// </summary>
    [Command(Icon = eIcon.Play, Order = 0)]
    public AsyncRelayCommand RunCommand { get; }

    /// <summary>
    /// Saves the entities.
    /// </summary>
    [Command(Icon = eIcon.Save, Order = 1)]
    public AsyncRelayCommand SaveCommand { get; }

    /// <summary>
    /// Deletes the selected entities.
    /// </summary>
    [Command(Icon = eIcon.Delete, Order = 2)]
    public AsyncRelayCommand DeleteCommand { get; }

    void Run()
    {
        Items.Set(Env.DataService.GetFilteredData<T>(Filter));
        NotifyViewRefreshed();
    }

    void Save() => Env.DataService.SaveData(Items);

    void Delete()
    {
        var selection = Items.Selection.ToArray();
        Env.DataService.DeleteData(selection);
        foreach (var item in selection)
            Items.Remove(item);
    }

    /// <inheritdoc/>
    public void SetResults(IEnumerable<object> items) => Items.Set(items.Cast<T>());

    /// <inheritdoc/>
    public void SetFilter(CriteriaOperator filter) => Filter = filter;

    /// <summary>
    /// Updates each selected item; those whose update fails are reported and stay selected.
    /// </summary>
    protected void UpdateSelection(Action<T> update)
    {
        var invalid = new List<T>();
        foreach (var item in Items.Selection.ToArray())
        {
            try
            {
                update(item);
            }
            catch (Exception ex)
            {
                invalid.Add(item);
                AddStatus(eSeverity.Error, item + ": " + ex.Message);
            }
        }
        Items.SetSelection(invalid);
        NotifyViewRefreshed();
    }
}
