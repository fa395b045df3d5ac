namespace MELVIFEN.ViewModels;

/// <summary>
/// The schedule parameters of a leg that the leg's own fields leave out: how its fixings are taken.
/// </summary>
public sealed class ScheduleParamsViewModel : MultiPropertyViewModel
{
    /// <summary>
    /// The names of its fields.
    /// </summary>
    public static readonly IReadOnlyList<string> AllProperties = typeof(ScheduleParamsViewModel).GetProperties()
        .Where(p => typeof(IBindableObject).IsAssignableFrom(p.PropertyType)).Select(p => p.Name).ToArray();

    public BindableObject<eFixing> Fixing_Type { get; } = new(eFixing.ADV) { PropertyName = nameof(Fixing_Type) };
}
