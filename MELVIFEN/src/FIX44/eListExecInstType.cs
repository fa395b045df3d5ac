/*
 * Names five list execution instruction codes, 1 through 5; zero is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eListExecInstType
{
    Immediate = 1,
    WaitForInstruction = 2,
    SellDriven = 3,
    BuyDrivenCashTopUp = 4,
    BuyDrivenCashWithdraw = 5
}
