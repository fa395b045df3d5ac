namespace MELVIFEN.ViewModels;

/// <summary>
/// The schedule parameters of a leg that the leg's own fields leave out: how its fixings are taken.
/// </summary>
public sealed class ScheduleParamsViewModel : ViewModelBase
{
    public BindableObject<eFixing> Fixing_Type { get; } = new(eFixing.ADV) { PropertyName = nameof(Fixing_Type) };
}
