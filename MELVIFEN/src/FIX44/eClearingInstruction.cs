/*
 * Fourteen clearing instructions numbered 0 to 13 without gaps. The default value is
 * ProcessNormally, and any int outside 0 to 13 still casts to this type but is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eClearingInstruction : int
    {
        ProcessNormally = 0,
        ExcludeFromAllNetting = 1,
        BilateralNettingOnly = 2,
        ExClearing = 3,
        SpecialTrade = 4,
        MultilateralNetting = 5,
        ClearAgainstCentralCounterparty = 6,
        ExcludeFromCentralCounterparty = 7,
        ManualMode = 8,
        AutomaticPostingMode = 9,
        AutomaticGiveUpMode = 10,
        QualifiedServiceRepresentativeQSR = 11,
        CustomerTrade = 12,
        SelfClearing = 13,
    }
}
