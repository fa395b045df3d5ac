namespace MELVIFEN.ViewModels;

/// <summary>
/// The schedule parameters of a leg that the leg's own fields leave out: how its fixings are taken, the type of its
/// schedule and its first regular roll date (none unless set).
/// </summary>
public sealed class ScheduleParamsViewModel : MultiPropertyViewModel
{
    /// <summary>
    /// The names of its fields.
    /// </summary>
    public static readonly IReadOnlyList<string> AllProperties = typeof(ScheduleParamsViewModel).GetProperties()
        .Where(p => typeof(IBindableObject).IsAssignableFrom(p.PropertyType)).Select(p => p.Name).ToArray();

    public BindableObject<eFixing> Fixing_Type { get; } = new(eFixing.ADV) { PropertyName = nameof(Fixing_Type) };
    public BindableObject<eSchedule?> Schedule_Type { get; } = new((eSchedule?)null) { PropertyName = nameof(Schedule_Type) };
    public BindableDate FirstRegularRollDate { get; }

    public ScheduleParamsViewModel() =>
        FirstRegularRollDate = new(() => (DateTime?)null, () => ((LegViewModel)Parent!).DealRef.SynchronizedMarket.PricingDate) { PropertyName = nameof(FirstRegularRollDate) };
}
