/*
 * Forty-seven column identifiers, each member named in lowercase with underscores and given an
 * implicit integer in declaration order.
 */
namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// A description of the swap data repository dataset (BSDR) columns
    /// </summary>
    public enum eBSDR
    {
        /// <summary>
        /// Values are implicit and sequential, so dissemination_id is 0, exec_timestamp is 2 and
        /// cds_version is 46; inserting or reordering members changes every later value, which
        /// matters wherever these integers are stored or used as column positions.
        /// </summary>
        dissemination_id,
        org_dissemination_id,
        exec_timestamp,
        action,
        cleared,
        collateralization,
        end_user_exception,
        bespoke_swap,
        block_trade,
        exec_venue,
        effective_date,
        end_date,
        day_count_convention,
        settlement_currency,
        asset_class,
        asset_subclass,
        contract_type,
        contract_subtype,
        taxonomy,
        price_forming_continuation_data,
        underlying_asset_1,
        underlying_asset_2,
        price_notation_type,
        price_notation,
        additional_price_notation_type,
        additional_price_notation,
        unique_product_id,
        notional_currency_1,
        notional_currency_amount_1,
        notional_currency_2,
        notional_currency_amount_2,
        payment_frequency,
        payment_frequency_2,
        reset_frequency,
        reset_frequency_2,
        embedded_option,
        option_strike_price,
        option_type,
        option_family,
        option_currency,
        option_premium,
        option_lock_period,
        option_expiration_date,
        submission_timestamp,
        publication_timestamp,
        ticker,
        cds_version
    };
}
