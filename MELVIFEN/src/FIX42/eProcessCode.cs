namespace MELVIFEN.FIX42
{
    /// <summary>
    /// ProcessCode (tag 81). REGULAR is 0, so an unset field reads as REGULAR.
    /// </summary>
    public enum eProcessCode : int
    {
        REGULAR = 0,
        SOFT_DOLLAR = 1,
        STEP_IN = 2,
        STEP_OUT = 3,
        SOFT_DOLLAR_STEP_IN = 4,
        SOFT_DOLLAR_STEP_OUT = 5,
        PLAN_SPONSOR = 6,
    }
}
