// Stand-in for the pricing library (not held by this code base): the phoenix feature of a phoenix deal.
namespace MELVIFEN;

/// <summary>
/// The coupons are paid when the performance of the underlyings is above the coupon barrier (with memory, the missed
/// ones too), the deal stops above the autocall barrier, and the capital is lost below the protection barrier.
/// </summary>
public sealed record PhoenixFeature(UnderlyingBase[] Underlyings, decimal CapitalProtectionBarrier, Period FixingGap, Calendar FixingCalendar, bool MemoryEffect, bool GearedPut, eBarrierObservation PutStyle, IReadOnlyDictionary<DateTime, PhoenixDetails> Details);
