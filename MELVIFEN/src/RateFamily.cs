namespace MELVIFEN;

/// <summary>
/// A family of rates (the rates of the static data that share a FamilyName, such as EUR_CMS): the names their
/// fixings go by.
/// </summary>
public sealed class RateFamily
{
    public string Name { get; }
    public IReadOnlyList<RateUnderlying> Rates { get; }

    RateFamily(string name, IReadOnlyList<RateUnderlying> rates) => (Name, Rates) = (name, rates);

    /// <summary>
    /// The ISDA names of its rates' fixings.
    /// </summary>
    public FrozenOrderedSet<string> IsdaNames => Rates.Select(r => r.IsdaName).ToFrozenOrderedSet();

    public static RateFamily? TryGet(string name) => RateUnderlying.GetAll(r => r.FamilyName == name).ToArray() is { Length: > 0 } rates ? new(name, rates) : null;
    public static RateFamily Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown rate family {name}");
}
