namespace MELVIFEN.FIX44
{
    /// <summary>
    /// HandlInst (tag 21). No zero member, so default(eHandlInst) matches none.
    /// </summary>
    public enum eHandlInst : int
    {
        AutomatedExecutionNoIntervention = 1,
        AutomatedExecutionInterventionOK = 2,
        ManualOrder = 3,
    }
}
