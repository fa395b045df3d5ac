using System.Globalization;

namespace MELVIFEN;

/// <summary>
/// A country by its ISO 3166 two-letter code, as counterparties and equities hold it.
/// </summary>
public sealed class Country
{
    static readonly Country[] _all = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
        .Select(c => { try { return new RegionInfo(c.Name).TwoLetterISORegionName; } catch (ArgumentException) { return null; } })
        .Where(code => code is { Length: 2 } && char.IsLetter(code[0]))
        .Distinct().Order().Select(code => new Country(code!)).ToArray();

    public string Code { get; }

    Country(string code) => Code = code;

    /// <summary>The countries that the system's regions know, by code.</summary>
    public static Country[] GetAll() => _all;

    public override string ToString() => Code;
}
