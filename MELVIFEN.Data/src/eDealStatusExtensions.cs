/*
 * Defines, for each deal status, which statuses and trade events a deal may move to. Simulation
 * and Live have their own sets, and Live narrows its events once the version moves past zero.
 * Terminated allows amendment and cancellation, and every other status allows cancellation only.
 */
namespace MELVIFEN
{
    public static class eDealStatusExtensions
    {
        /// <summary>
        /// GetEligibleStatuses returns this set for a Live deal, so a live deal may also move to
        /// Cancelled or Terminated.
        /// </summary>
        private static readonly FrozenOrderedSet<eDealStatus> _live = FrozenOrderedSet.Create(eDealStatus.Live, eDealStatus.Cancelled, eDealStatus.Terminated);
        
        public static FrozenOrderedSet<eDealStatus> SimulationAndLive { get; } = FrozenOrderedSet.Create(eDealStatus.Simulation, eDealStatus.Live, eDealStatus.SecurityDefinition);

        public static bool IsActive(this eDealStatus status)
            => status is eDealStatus.New or eDealStatus.Live or eDealStatus.Aggregate or eDealStatus.SecurityDefinition;

        public static bool IsSimulation(this eDealStatus status)
            => status is eDealStatus.Simulation or eDealStatus.New or eDealStatus.SecurityDefinition;
        
        /// <summary>
        /// A Simulation deal may move to Simulation, Live or SecurityDefinition. A Live deal may
        /// move to Live, Cancelled or Terminated. Any other status gets a new one-element set
        /// containing only itself.
        /// </summary>
        public static IReadOnlySet<eDealStatus> GetEligibleStatuses(this eDealStatus status)
            => status switch
               {
                   eDealStatus.Simulation => SimulationAndLive,
                   eDealStatus.Live => _live,
                   _ => FrozenOrderedSet.Create(status)
               };

        /// <summary>
        /// A Live deal at version 0 gets ActionableEvents, and any later version gets
        /// ActionableEventsExceptNew. Terminated allows Amendment and Cancellation, and every
        /// remaining status except Simulation falls through to Cancellation alone.
        /// </summary>
        public static IReadOnlySet<eTradeEvent> GetEligibleEvents(this eDealStatus status, int version)
            => status switch
               {
                   eDealStatus.Simulation => eTradeEventExtensions.NewOnly,
                   eDealStatus.Live when version == 0 => eTradeEventExtensions.ActionableEvents,
                   eDealStatus.Live => eTradeEventExtensions.ActionableEventsExceptNew,
                   eDealStatus.Terminated => FrozenOrderedSet.Create(eTradeEvent.Amendment, eTradeEvent.Cancellation),
                   _ => FrozenOrderedSet.Create(eTradeEvent.Cancellation)
               };

        /// <summary>
        /// Returns true for exactly Simulation, Live and Terminated, the statuses that have their
        /// own branch in GetEligibleEvents.
        /// </summary>
        public static bool IsTradeEventEnabled(this eDealStatus status)
            => status switch
               {
                   eDealStatus.Simulation => true,
                   eDealStatus.Live => true,
                   eDealStatus.Terminated => true,
                   _ => false
               };
    }
}
