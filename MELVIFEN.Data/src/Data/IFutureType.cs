/*
 * Describes a future contract type by its name, exchange, Bloomberg and SPAN codes, asset and
 * product class, quotation calendar and styles. It also gives the Bloomberg record type and the
 * expiry date for a tenor, and implementers define equality between types.
 */
using System;

namespace MELVIFEN.Data
{
    public interface IFutureType : IEquatable<IFutureType>
    {
        string Name { get; }
        string Exchange { get; }
        string ExchangeCode { get; }
        string BloombergCode { get; }

        string SpanCode { get; }
        string SpanCombinedCode { get; }

        eAssetClass AssetClass { get; }
        eProductClass Product { get; }

        Calendar QuotationCalendar { get; }
        eFutureType FutureType { get; }
        eOptionStyle OptionStyle { get; }

        eBBGRecordType GetBBGRecordType();
        DateTime GetExpiryDate(FutureTenor tenor);

        string Und { get; }
    }
}
