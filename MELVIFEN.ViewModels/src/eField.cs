/*
 * Lists 45 record fields with implicit values, DISSEMINATION_ID at 0 through Spread2 at 44. Each
 * value is its position, so inserting or reordering a member shifts every later value and alters
 * any stored or cast integer. Names mix upper case with underscores and camel case, and ToString
 * returns them exactly as written.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eField
  {
    DISSEMINATION_ID,
    ORIGINAL_DISSEMINATION_ID,
    ACTION,
    EXECUTION_TIMESTAMP,
    CLEARED,
    INDICATION_OF_COLLATERALIZATION,
    INDICATION_OF_OTHER_PRICE_AFFECTING_TERM,
    EFFECTIVE_DATE,
    END_DATE,
    DAY_COUNT_CONVENTION,
    SETTLEMENT_CURRENCY,
    TAXONOMY,
    TransactionType,
    UNDERLYING_ASSET_1,
    UNDERLYING_ASSET_2,
    Underlying_Asset_ID,
    Underlying_Asset_ID_Type,
    PRICE_NOTATION_TYPE,
    PRICE_NOTATION,
    ExchangeRate,
    FixedRate1,
    FixedRate2,
    ADDITIONAL_PRICE_NOTATION_TYPE,
    ADDITIONAL_PRICE_NOTATION,
    NOTIONAL_CURRENCY_1,
    NOTIONAL_CURRENCY_2,
    NOTIONAL_AMOUNT_1,
    NOTIONAL_AMOUNT_2,
    PAYMENT_FREQUENCY_1,
    PAYMENT_FREQUENCY_2,
    RESET_FREQUENCY_1,
    RESET_FREQUENCY_2,
    OPTION_STRIKE_PRICE,
    OPTION_TYPE,
    OPTION_FAMILY,
    OPTION_CURRENCY,
    OPTION_PREMIUM,
    OPTION_EXPIRATION_DATE,
    PRICE_NOTATION2_TYPE,
    PRICE_NOTATION2,
    PRICE_NOTATION3_TYPE,
    PRICE_NOTATION3,
    TICKER,
    Spread1,
    Spread2
  };
}
