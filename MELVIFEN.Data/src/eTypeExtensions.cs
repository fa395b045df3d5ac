namespace MELVIFEN;

/// <summary>
/// What a leg's type says of its payoff: an option, a barrier, a digital, a touch, a lookback, an OIS.
/// </summary>
public static class eTypeExtensions
{
    public static bool IsTouch(this eType type) => type is eType.Touch or eType.NoTouch or eType.ContTouch or eType.ContNoTouch or eType.ONE_TOUCH or eType.NO_TOUCH;

    public static bool IsBarrierDigit(this eType type) => type is eType.BARRIER_DIGIT_CALL or eType.BARRIER_DIGIT_PUT or eType.DigitalOutOption;

    public static bool IsBarrier(this eType type) => type is eType.InBarrier or eType.OutBarrier or eType.DoubleBarrier or eType.UpAndIn or eType.DownAndIn
        or eType.CALL_UP_N_OUT or eType.CALL_UP_N_IN or eType.PUT_DOWN_N_OUT or eType.PUT_DOWN_N_IN or eType.KNOCK_OUT or eType.BARRIER_CALL or eType.BARRIER_PUT
        or eType.CAP_UP_N_OUT or eType.CAP_UP_N_IN or eType.FLOOR_DOWN_N_OUT or eType.FLOOR_DOWN_N_IN;

    /// <summary>
    /// The type without its barrier: a touch pays as a digital, a barrier option as the option.
    /// </summary>
    public static eType RemoveBarrier(this eType type) => type switch
    {
        eType.Touch or eType.NoTouch or eType.ContTouch or eType.ContNoTouch or eType.ONE_TOUCH or eType.NO_TOUCH or eType.BARRIER_DIGIT_CALL or eType.BARRIER_DIGIT_PUT or eType.DigitalOutOption => eType.DigitalOption,
        eType.CALL_UP_N_OUT or eType.CALL_UP_N_IN or eType.BARRIER_CALL => eType.CALL,
        eType.PUT_DOWN_N_OUT or eType.PUT_DOWN_N_IN or eType.BARRIER_PUT => eType.PUT,
        eType.CAP_UP_N_OUT or eType.CAP_UP_N_IN => eType.CAP,
        eType.FLOOR_DOWN_N_OUT or eType.FLOOR_DOWN_N_IN => eType.FLOOR,
        eType.InBarrier or eType.OutBarrier or eType.DoubleBarrier or eType.UpAndIn or eType.DownAndIn or eType.KNOCK_OUT => eType.OptionFlow,
        _ => type,
    };

    public static bool IsLookback(this eType type) => type is eType.LOOKBACK_CALL or eType.LOOKBACK_PUT;

    public static bool IsDigit(this eType type) => type is eType.DIGIT_CALL or eType.DIGIT_PUT or eType.DIGIT_RANGE or eType.DIGIT_CAP or eType.DIGIT_FLOOR
        or eType.ForwardPDigital or eType.ForwardCDigital or eType.ForwardGapDigital;

    /// <summary>
    /// Whether the type is an option of any kind (vanilla, barrier, digital, touch, lookback, cap, floor, swaption).
    /// </summary>
    public static bool IsOption(this eType type) => type is eType.Call or eType.Put or eType.CALL or eType.PUT or eType.STRADDLE or eType.STRANGLE
        or eType.COLLAR or eType.Collar or eType.CAP or eType.FLOOR or eType.PAYER or eType.RECEIVER or eType.OptStrip or eType.Range or eType.SpreadOption
        || type.IsBarrier() || type.IsBarrierDigit() || type.IsDigit() || type.IsTouch() || type.IsLookback();

    /// <summary>
    /// Whether the type carries an option, so that its underlying needs a volatility.
    /// </summary>
    public static bool IsOptional(this eType type) => type.IsOption();

    public static bool IsOISFXSwap(this eType type) => type is eType.OISFXSwap or eType.SwaptionOISFXSwap or eType.FwdStartSwaptionOISFXSwap;

    public static bool IsOIS(this eType type) => type is eType.OIS or eType.OISSwap || type.IsOISFXSwap();
}
