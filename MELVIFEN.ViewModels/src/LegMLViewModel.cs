namespace MELVIFEN.ViewModels;

/// <summary>
/// A leg of a spread deal, whose schedule is its reference leg's: the fields of PropertiesFromRefLeg, and every
/// Amort* field, are edited on the reference leg, and the leg takes them from it as it is saved. Its other fields
/// (its spread, its currency...) are its own.
/// </summary>
public sealed class LegMLViewModel : LegViewModel
{
    /// <summary>
    /// A leg of the deal, on the schedule of refLeg.
    /// </summary>
    public LegMLViewModel(DealViewModel dealRef, LegViewModel refLeg) : base(dealRef) => RefLeg = refLeg;

    /// <summary>
    /// The leg whose schedule this leg follows.
    /// </summary>
    public LegViewModel RefLeg { get; }

    static readonly IReadOnlySet<string> _propertiesFromRefLeg = FrozenOrderedSet.Create(
        nameof(Start_Date), nameof(End_Date), nameof(Period_), nameof(Basis), nameof(Stub), nameof(Calendar), nameof(Payment_Gap), nameof(Roll_Convention));

    /// <summary>
    /// The fields that the leg takes from its reference leg.
    /// </summary>
    public IReadOnlySet<string> PropertiesFromRefLeg => _propertiesFromRefLeg;

    /// <inheritdoc/>
    public override MELVIFENLeg ToMELVIFENLeg()
    {
        var leg = base.ToMELVIFENLeg();
        var refLeg = RefLeg.ToMELVIFENLeg();
        leg.ScheduleParams = refLeg.ScheduleParams;
        leg.Calendar = refLeg.Calendar;
        leg.Payment_Gap = refLeg.Payment_Gap;
        leg.Roll_Convention = refLeg.Roll_Convention;
        return leg;
    }
}
