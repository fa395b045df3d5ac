using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A basket of FX pairs against one currency, from the static data (eStaticDataType.Underlyings,
/// "FXBaskets": Name, Ccy, Pairs: the pair names joined by '+').
/// </summary>
public sealed class FXBasket : AssetUnderlyingBase, IAssetBasket
{
    public override Currency Ccy { get; }
    public override eAssetClass AssetClass => eAssetClass.FX;
    public override Calendar Calendar => Pairs.Select(p => p.Calendar).Aggregate(Calendar.Union);
    public override bool HasVolatility => Pairs.All(p => p.HasVolatility);
    public IReadOnlyList<FX> Pairs { get; }

    FXBasket(ImmutableDataRow row) : base((string)row[0])
    {
        Ccy = Currency.Get(row.Field<string>("Ccy"));
        Pairs = row.Field<string>("Pairs").Split('+').Select(FX.Get).ToArray();
    }

    internal static FXBasket[] All => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "FXBaskets").Rows.Select(r => new FXBasket(r)).ToArray());

    public static FXBasket? TryGet(string? name) => All.FirstOrDefault(b => b.Name == name);
}
