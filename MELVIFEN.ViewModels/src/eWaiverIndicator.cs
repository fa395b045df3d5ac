using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Waiver codes; the member names are the reported codes and must keep their spelling.
  /// </summary>
  [HasDescription]
  public enum eWaiverIndicator
  {
    [Description("Reference_price_transaction")]
    RFPT,                                             //!< Reference price transaction

    [Description("Negociated_transactions_in_liquid_financial_instruments")]
    NLIQ,                                             //!< Negociated transactions in liquid financial instruments

    [Description("Negociated_transactions_in_illiquid_financial_instruments")]
    OILQ,                                             //!< Negotiated transactions in illiquid financial instruments

    [Description("Negotiated_transactions_subject_to_conditions_other_than_the_current_market_price_of_that_equity_financial_instrument")]
    PRIC,                                             //!< Negotiated transactions subject to conditions other than the current market price of that equity financial instrument

    [Description("Above_specific_size_transaction")]
    SIZE,                                             //!< Above specific size transaction

    [Description("Illiquid_instrument_transaction")]
    ILQD,                                             //!< Illiquid instrument transaction

    /// <summary>
    /// NONE is last, so the default value zero is RFPT.
    /// </summary>
    [Description("Not_applicable")]
    NONE                                               //!< Not applicable
  } ;
}
