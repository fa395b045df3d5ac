namespace MELVIFEN.FIX44
{
    /// <summary>
    /// GTBookingInst (tag 427). BookOutAllTradesOnDayOfExecution is 0, so an unset field reads as it.
    /// </summary>
    public enum eGTBookingInst : int
    {
        BookOutAllTradesOnDayOfExecution = 0,
        AccumulateUntilFilledOrExpired = 1,
        AccumulateUntilVerballyNotifiedOtherwise = 2,
    }
}
