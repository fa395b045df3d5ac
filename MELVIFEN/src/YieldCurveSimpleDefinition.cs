namespace MELVIFEN;

/// <summary>
/// A yield curve as the lists show it: its name, currency and category.
/// </summary>
[Immutable]
public sealed class YieldCurveSimpleDefinition
{
    public string Name { get; }
    public Currency Ccy { get; }
    public eCurveCategory Category { get; }

    public YieldCurveSimpleDefinition(string name, Currency ccy, eCurveCategory category)
    {
        Name = name;
        Ccy = ccy;
        Category = category;
    }

    public override string ToString() => Name;
}
