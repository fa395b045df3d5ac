namespace MELVIFEN;

/// <summary>
/// A rate or a spread of two rates: what its fixings and payments follow.
/// </summary>
public interface IRateOrSpread
{
    Calendar FixingCalendar { get; }
    Period FixingGap { get; }
    Period PaymentGap { get; }
    eRoll Roll { get; }
}
