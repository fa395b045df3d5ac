namespace MELVIFEN
{
    /// <summary>
    /// What a leg of a type pays on its underlying, as a formula of the script language (see ScriptedPayoff): a
    /// floating leg pays the underlying plus its margin, a fixed leg its strike, an option its intrinsic value. With
    /// a barrier observed only at fixing, the payoff is knocked in or out there; a continuous barrier is left to the
    /// caller.
    /// </summary>
    public sealed class PayOff(eType type, eBarrierType? barrierType, bool continuousBarrier)
    {
        public eType Type { get; } = type;
        public eBarrierType? BarrierType { get; } = barrierType;
        public bool ContinuousBarrier { get; } = continuousBarrier;

        /// <summary>
        /// The payoff of the underlying und, struck at strike; margin and barrier are the names (or formulas) of
        /// the margin and the barrier, empty when the leg has none.
        /// </summary>
        public string GetPayOffString(string und, string strike, string margin, string barrier)
        {
            var payoff = Type switch
            {
                eType.FLOAT or eType.Float or eType.Libor or eType.OIS or eType.Inflation => string.IsNullOrEmpty(margin) ? und : $"{und} + {margin}",
                eType.Fixed or eType.FixedCashflow or eType.IRS or eType.ZCSwap or eType.Cash or eType.FEE or eType.PREMIUM or eType.PRINCIPAL => strike,
                eType.FORWARD or eType.Forward or eType.SPOT or eType.Spot or eType.NetSpot => $"{und} - {strike}",
                eType.CALL or eType.Call or eType.CAP or eType.PAYER or eType.BARRIER_CALL or eType.CALL_UP_N_OUT or eType.CALL_UP_N_IN or eType.CAP_UP_N_OUT or eType.CAP_UP_N_IN => $"Max({und} - {strike}, 0)",
                eType.PUT or eType.Put or eType.FLOOR or eType.RECEIVER or eType.BARRIER_PUT or eType.PUT_DOWN_N_OUT or eType.PUT_DOWN_N_IN or eType.FLOOR_DOWN_N_OUT or eType.FLOOR_DOWN_N_IN => $"Max({strike} - {und}, 0)",
                eType.STRADDLE or eType.KO_STRADDLE => $"Abs({und} - {strike})",
                eType.DIGIT_CALL or eType.DIGIT_CAP or eType.BARRIER_DIGIT_CALL or eType.ForwardCDigital => $"{eKeyword.I}({und} > {strike})",
                eType.DIGIT_PUT or eType.DIGIT_FLOOR or eType.BARRIER_DIGIT_PUT or eType.ForwardPDigital => $"{eKeyword.I}({und} < {strike})",
                _ => string.IsNullOrEmpty(margin) ? und : $"{und} + {margin}",
            };
            if (ContinuousBarrier || string.IsNullOrEmpty(barrier) || BarrierType is null)
                return payoff;
            var condition = BarrierType switch
            {
                eBarrierType.UpAndIn => $"{und} >= {barrier}",
                eBarrierType.UpAndOut => $"{und} < {barrier}",
                eBarrierType.DownAndIn => $"{und} <= {barrier}",
                eBarrierType.DownAndOut => $"{und} > {barrier}",
                _ => null,
            };
            return condition is null ? payoff : $"({payoff}) * {eKeyword.I}({condition})";
        }
    }
}
