using DevExpress.Data.Filtering;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels.Internal;

/// <summary>
/// Finds the daily closes of securities (MELVIFENSecurityFixing) missing between two dates: each date on which
/// a security should have one and has none makes an empty item, whose close the user fills in.
/// </summary>
public abstract class MissingSecurityFixingsViewModel : MissingFixingsViewModel
{
    /// <summary>
    /// The columns of the fixings that the screens filter on.
    /// </summary>
    protected const string Col_Security = nameof(MELVIFENSecurityFixing.Security), Col_Date = nameof(MELVIFENSecurityFixing.Date);

    /// <summary>
    /// A screen of the given container.
    /// </summary>
    protected MissingSecurityFixingsViewModel(ContainerViewModel parent) : base(parent) =>
        Items = new(eAction.Remove, eBehaviour.AllowMultipleSelection | eBehaviour.ShowAutoFilterRow, null, this);

    /// <summary>
    /// The missing fixings.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<Item> Items { get; }

    /// <summary>
    /// The dates on which the security (of that reference: a contract, an exchange) should have a fixing.
    /// </summary>
    protected abstract IEnumerable<DateTime> GetFixingDatesFromRange(string security, string reference, DateTime startDate, DateTime endDate);

    /// <summary>
    /// The feed of the item's close from the provider.
    /// </summary>
    protected abstract ILiveFeed? GetFeed(Item item, eProvider provider);

    /// <summary>
    /// The dates of the fixings stored between the start and end dates, of the securities that the filter
    /// (if any) finds, by security and reference.
    /// </summary>
    protected ILookup<(string Security, string Ref), DateTime> LoadExistingFixings(CriteriaOperator? filter) =>
        Env.DataService.GetFilteredStubData<MELVIFENSecurityFixing>(CriteriaOperator.And(filter,
                new BinaryOperator(Col_Date, StartDate.Date.Date, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator(Col_Date, EndDate.Date.Date, BinaryOperatorType.LessOrEqual)))
            .ToLookup(f => (f.Security, f.Ref), f => f.Date.Date);

    /// <summary>
    /// An empty item for each expected date that has no fixing.
    /// </summary>
    protected static IEnumerable<Item> AddMissingFixingsAsEmptyItems(string security, string reference, IEnumerable<DateTime> existingDates, IEnumerable<DateTime> expectedDates)
    {
        var existing = existingDates.ToHashSet();
        return expectedDates.Where(d => !existing.Contains(d.Date)).Select(d => new Item(security, reference, d));
    }

    /// <summary>
    /// A missing fixing: the security, its reference and the date, and the close that the user fills in.
    /// </summary>
    public sealed class Item(string security, string reference, DateTime date)
    {
        /// <summary>
        /// The fixing of a future contract.
        /// </summary>
        public Item(string security, FutureTenor month, DateTime date) : this(security, month.LongName, date) { }

        public string Security { get; } = security;
        public string Ref { get; } = reference;
        public DateTime Date { get; } = date.Date;
        public BindableObject<double> Close { get; } = new(double.NaN);

        /// <summary>
        /// The fixing of the item, its close given when valid.
        /// </summary>
        public MELVIFENSecurityFixing ToMELVIFENSecurityFixing(Func<double, bool> isValid) =>
            new() { Security = Security, Ref = Ref, Date = Date, Close = isValid(Close.Value) ? Close.Value.ToDecimal() : null };
    }
}
