/*
 * Fifteen amount types numbered 1 to 15 without gaps, mostly in amount and percent pairs such as
 * CommissionAmount at 1 and CommissionPercent at 2; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eContAmtType : int
    {
        CommissionAmount = 1,
        CommissionPercent = 2,
        InitialChargeAmount = 3,
        InitialChargePercent = 4,
        DiscountAmount = 5,
        DiscountPercent = 6,
        DilutionLevyAmount = 7,
        DilutionLevyPercent = 8,
        ExitChargeAmount = 9,
        ExitChargePercent = 10,
        FundBasedRenewalCommissionPercent = 11,
        ProjectedFundValue = 12,
        FundBasedRenewalCommissionOnOrder = 13,
        FundBasedRenewalCommissionOnFund = 14,
        NetSettlementAmount = 15,
    }
}
