using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A listed future: a contract of a future type for a contract month, quoted on the type's
/// calendar.
/// </summary>
public class FutureBase(IFutureType type, FutureTenor tenor)
{
    public IFutureType Type { get; } = type;
    public FutureTenor Tenor { get; } = tenor;
    public string Name => $"{Type.Name} {Tenor}";
    public Calendar QuotationCalendar => Type.QuotationCalendar;
    public DateTime ExpiryDate => Type.GetExpiryDate(Tenor);

    public override string ToString() => Name;
}
