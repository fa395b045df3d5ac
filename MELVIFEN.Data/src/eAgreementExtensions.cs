namespace MELVIFEN;

public static class eAgreementExtensions
{
    /// <summary>
    /// The agreement seen from the other party: a loan for one side is an investment for the
    /// other. The other agreements read the same from both sides.
    /// </summary>
    public static eAgreement ReverseOrder(this eAgreement agreement) => agreement switch
    {
        eAgreement.Unsecured_Loan => eAgreement.Unsecured_Investment,
        eAgreement.Unsecured_Investment => eAgreement.Unsecured_Loan,
        _ => agreement,
    };
}
