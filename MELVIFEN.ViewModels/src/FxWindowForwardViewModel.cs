namespace MELVIFEN.ViewModels;

/// <summary>
/// An FX window forward: an FX forward at a fixed rate that may be delivered on any day of its window (from the
/// flow's start to its end).
/// </summary>
public sealed class FxWindowForwardViewModel : DealViewModel
{
    public FxWindowForwardViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Fx_Window_Forward, parent, enableCalculations) { }
    public FxWindowForwardViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.FX);
        leg.SubType.SetValue(eSubType.FX);
        leg.Type.SetValue(eType.Forward);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
