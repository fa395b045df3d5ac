namespace MELVIFEN
{
    /// <summary>
    /// What the deal types' enumerations give.
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// The payoff of a leg of the type, with its barrier, observed continuously or at fixing.
        /// </summary>
        public static PayOff GetPayOff(eType type, eBarrierType? barrierType, bool continuousBarrier) => new(type, barrierType, continuousBarrier);
    }
}
