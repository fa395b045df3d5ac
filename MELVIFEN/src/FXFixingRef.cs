using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A published FX fixing ("WMR 16:00", "ECB 14:15"...), from the static data
/// (eStaticDataType.Underlyings, "FXFixingRefs": Name, Currencies: the codes it fixes joined by
/// ',', empty for every currency).
/// </summary>
[Immutable(AcceptArrays = true)]
public sealed class FXFixingRef
{
    public string Name { get; }

    readonly string[] _currencies;

    FXFixingRef(ImmutableDataRow row)
    {
        Name = (string)row[0];
        _currencies = (row.Field<string>("Currencies") ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    }

    static FXFixingRef[] All => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "FXFixingRefs").Rows.Select(r => new FXFixingRef(r)).ToArray());

    public static FXFixingRef Get(string name) => All.FirstOrDefault(f => f.Name == name) ?? throw new InconsistentUserInputException($"Unknown FX fixing {name}");

    bool Fixes(Currency ccy) => _currencies.Length == 0 || _currencies.Contains(ccy.Name);

    /// <summary>
    /// The fixings that publish both currencies of the pair, so fix it directly or as a cross.
    /// </summary>
    public static IEnumerable<FXFixingRef> AllCrossFixingsCompatibleWith(FX fx) => All.Where(f => f.Fixes(fx.FOR) && f.Fixes(fx.DOM));

    public override string ToString() => Name;
}
