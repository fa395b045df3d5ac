/*
 * Names product groups, coded 1 through 13, with upper-case names; zero is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eProduct
{
    AGENCY = 1,
    COMMODITY = 2,
    CORPORATE = 3,
    CURRENCY = 4,
    EQUITY = 5,
    GOVERNMENT = 6,
    INDEX = 7,
    LOAN = 8,
    MONEYMARKET = 9,
    MORTGAGE = 10,
    MUNICIPAL = 11,
    OTHER = 12,
    FINANCING = 13
}
