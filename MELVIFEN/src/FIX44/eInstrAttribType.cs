/*
 * Maps instrument attribute kinds to codes 1 through 22, plus Text at 99; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum eInstrAttribType
{
    Flat = 1,
    ZeroCoupon = 2,
    InterestBearing = 3,
    NoPeriodicPayments = 4,
    VariableRate = 5,
    LessFeeForPut = 6,
    SteppedCoupon = 7,
    CouponPeriod = 8,
    When = 9,
    OriginalIssueDiscount = 10,
    Callable = 11,
    EscrowedToMaturity = 12,
    EscrowedToRedemptionDate = 13,
    PreRefunded = 14,
    InDefault = 15,
    Unrated = 16,
    Taxable = 17,
    Indexed = 18,
    SubjectToAlternativeMinimumTax = 19,
    OriginalIssueDiscountPrice = 20,
    CallableBelowMaturityValue = 21,
    CallableWithoutNotice = 22,
    /// <summary>
    /// Text sits at 99, so an int cast from 23 to 98 yields a value with no name, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    Text = 99
}
