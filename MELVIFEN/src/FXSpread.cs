namespace MELVIFEN;

/// <summary>
/// The difference of two FX pairs, named "fx1-fx2"; it starts at the later of their spot dates.
/// </summary>
public sealed class FXSpread : UnderlyingBase
{
    public FX fx1 { get; }
    public FX fx2 { get; }
    public override Calendar Calendar => Calendar.Union(fx1.Calendar, fx2.Calendar);
    public Period StartGap => fx1.SpotGap.CompareTo(fx2.SpotGap) >= 0 ? fx1.SpotGap : fx2.SpotGap;
    public override Period SpotGap => StartGap;

    public FXSpread(FX fx1, FX fx2) : base(fx1.Name + "-" + fx2.Name)
    {
        this.fx1 = fx1;
        this.fx2 = fx2;
    }

    /// <summary>
    /// Null unless the name is two FX pairs joined by '-'.
    /// </summary>
    public static FXSpread? TryGet(string name) =>
        name.Split('-') is [var n1, var n2] && FX.TryGet(n1) is { } f1 && FX.TryGet(n2) is { } f2 ? new FXSpread(f1, f2) : null;

    /// <summary>
    /// It pays in the DOM of its first pair.
    /// </summary>
    public override Currency GetCurrency() => fx1.DOM;
}
