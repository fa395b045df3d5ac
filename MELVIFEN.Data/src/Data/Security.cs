/*
 * Base for tradable securities that holds currency and issuer and leaves settlement and coupon
 * dates to subclasses. TryCreate picks the subtype from the deal type and loads its definition
 * with a name-filtered data query, escaping the name first.
 */
namespace MELVIFEN.Data;

[Immutable]
internal abstract class Security
{
    public abstract DateTime GetStandardSettlementDate(DateTime tradeDate);

    public abstract List<CashFlow> GetCouponRange(DateTime fromInclusive, DateTime toExclusive, decimal nominal);

    public abstract DateTime GetFirstCouponDate(DateTime settlementDate);

    public string Currency { get; }

    public string Issuer { get; }

    protected Security(string ccy, string issuer)
    {
        Currency = ccy;
        Issuer = issuer;
    }

    public static Security TryCreate(eDealType type, SecurityId securityId)
    {
        switch (type)
        {
            case eDealType.Bond:
                // First() throws InvalidOperationException when no row matches, so an unknown name
                // fails here rather than returning null; the same holds for the other two cases.
                return Bond.TryCreate(DataProvider.GetFilteredData<MELVIFENBond>($"[{nameof(MELVIFENBond.Name)}] = '{Escape(securityId.Name)}'", nameof(MELVIFENBond.BondType)).First());
            case eDealType.CDS_Index:
                // The identifier must be a CDSIndexId for this deal type, or the cast throws
                // InvalidCastException.
                var cdsSecurityId = (CDSIndexId)securityId;
                var index = cdsSecurityId.Index;
                var indexDef = DataProvider.GetFilteredData<CRZCDSIndexFamily>($"[{nameof(CRZCDSIndexFamily.Index)}] = '{Escape(index)}'").First();
                return new CDSIndex(indexDef, cdsSecurityId.RefDate, cdsSecurityId.Term); 
            case eDealType.Equity_Listed_Option:
                return new ListedEquityOption(DataProvider.GetFilteredData<MELVIFENEquity>($"[{nameof(MELVIFENEquity.Name)}] = '{Escape(securityId.Name)}'").First());
            default:
                // Any deal type other than the three above is rejected.
                throw new ArgumentException(nameof(type));
        }
    }

    /// <summary>
    /// Doubles single quotes so the value stays inside the quoted filter literal, e.g. A'B becomes
    /// A''B; null passes through as null.
    /// </summary>
    private static string Escape(string value)
    {
        return value?.Replace("'", "''");
    }
}
