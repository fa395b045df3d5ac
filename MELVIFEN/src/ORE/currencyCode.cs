/*
 * Currency codes accepted in ORE XML, each serialized as its three-letter member name. The list is
 * not alphabetical, and the underlying integers follow declaration order: ATS is 0 and AUD is 1.
 * Adding a code anywhere but the end renumbers every later member.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum currencyCode
    {
        ATS,

        AUD,

        BEF,

        BRL,

        CAD,

        CHF,

        CNY,

        CNH,

        CZK,

        DEM,

        DKK,

        EUR,

        ESP,

        FIM,

        FRF,

        GBP,

        GRD,

        HKD,

        HUF,

        IEP,

        ITL,

        INR,

        ISK,

        JPY,

        KRW,

        LUF,

        NLG,

        NOK,

        NZD,

        PLN,

        PTE,

        RON,

        SEK,

        SGD,

        THB,

        TRY,

        TWD,

        USD,

        ZAR,

        ARS,

        CLP,

        COP,

        IDR,

        ILS,

        KWD,

        PEN,

        MXN,

        SAR,

        RUB,

        TND,

        MYR,

        UAH,

        KZT,

        QAR,

        MXV,

        CLF,

        EGP,

        BHD,

        OMR,

        VND,

        AED,

        PHP,

        NGN,

        MAD,
    }
}
