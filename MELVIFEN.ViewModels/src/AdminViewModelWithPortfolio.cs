using DevExpress.Data.Filtering;
using MELVIFEN.Data;
using MELVIFEN.DealFeeders;

namespace MELVIFEN.ViewModels;

/// <summary>
/// An administration tool over a portfolio: its run reads the deals valid today that match the run's filter (and
/// the tool's own filter) through Env.DataService, and lists in Items the rows the tool makes of them.
/// </summary>
public abstract class AdminViewModelWithPortfolio<T> : DockableViewModel, IAdminViewModel
{
    /// <summary>
    /// The filter of the tool itself, beside the run's.
    /// </summary>
    protected CriteriaOperator? _additionalFilter;

    /// <summary>
    /// The portfolio read by the last run.
    /// </summary>
    protected PortfolioFeeder _pvm = new([]);

    /// <summary>
    /// A tool of the given administration window.
    /// </summary>
    protected AdminViewModelWithPortfolio(AdminViewModel parent) : base(parent)
    {
        Items = new(eAction.None, Behaviour, Create, this);
        RunCommand = new PortfolioCommand(this, Run);
    }

    /// <summary>
    /// The administration window the tool is in.
    /// </summary>
    public new AdminViewModel Parent => (AdminViewModel)base.Parent!;

    /// <summary>
    /// The rows the tool made.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<T> Items { get; }

    /// <summary>
    /// Reads the portfolio and lists its rows.
    /// </summary>
    [Command(Icon = eIcon.Play, Order = 0, CheckStatus = true, CanCancel = true)]
    public PortfolioCommand RunCommand { get; }

    /// <summary>
    /// A new row.
    /// </summary>
    protected abstract T Create();

    /// <summary>
    /// How the rows' grid behaves.
    /// </summary>
    protected virtual eBehaviour Behaviour => eBehaviour.AllowMultipleSelection;

    /// <summary>
    /// Reads the portfolio: the deals valid today matching both filters.
    /// </summary>
    protected virtual void Run()
    {
        Items.Clear();
        _pvm = PortfolioFeeder.Load(DateTime.Today, CriteriaOperator.And(RunCommand.Filter.Criteria, _additionalFilter));
    }

    /// <summary>
    /// The run of the tool, on the deals its filter (asked before it runs) keeps.
    /// </summary>
    public sealed class PortfolioCommand(ViewModelBase parent, Action run) : ParametricCommand(parent, () => true)
    {
        /// <summary>
        /// The filter of the deals read.
        /// </summary>
        [Property]
        public FilterViewModel<MELVIFENDeal> Filter { get; } = new();

        /// <inheritdoc/>
        protected override void ExecuteInternal() => run();
    }
}
