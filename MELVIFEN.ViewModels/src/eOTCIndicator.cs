/*
 * Four-letter indicator codes, each with its wording in a Description string; values run from BENC
 * at 0 to NONE at 13, so the default value is BENC rather than NONE.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eOTCIndicator
  {
    [Description("Benchmark_transactions")]                 
    BENC,                                             

    [Description("Agency_cross_transactions")]              
    ACTX,                                             

    [Description("Post-trade_large-in-scale_transactions")]
    LRGS,                                             

    [Description("Illiquid_instrument_transaction")]
    ILQD,                                             

    /// <summary>
    /// SIZE and ILQD share their codes and Description strings with members of eWaiverIndicator, so
    /// the text alone does not show which enum a value came from.
    /// </summary>
    [Description("Above_specific_size_transaction")]
    SIZE,                                             

    /// <summary>
    /// CANC is 5 here but 1 in eReportStatus, so casting between the two enums does not keep the
    /// code.
    /// </summary>
    [Description("Cancellations")]
    CANC,                                             

    [Description("Amendments")]
    AMND,                                             

    [Description("Special_dividend_transactions")]
    SDIV,                                             

    [Description("Transactions_which_have_received_price_improvement")]
    RPRI,                                             

    [Description("Duplicative_trade_reports")]
    DUPL,                                             

    [Description("Transactions_not_contributing_to_the_price_discovery_process")]
    TNCP,                                             

    [Description("Package_transaction")]
    TPAC,                                             

    [Description("Exchange_for_physical_transaction")]
    XFPH,                                             

    [Description("Not_applicable")]
    NONE                                             
  } ;
}
