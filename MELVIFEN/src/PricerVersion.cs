namespace MELVIFEN;

/// <summary>
/// A version of the pricer, as the data server compares it with the minimal version it accepts.
/// </summary>
public sealed class PricerVersion
{
    readonly Version _version;

    PricerVersion(Version version) => _version = version;

    /// <summary>
    /// The version of the text the server gives (major.minor[.build[.revision]]).
    /// </summary>
    public PricerVersion(string version) : this(Version.Parse(version)) { }

    /// <summary>
    /// The version of the running pricer: that of the core assembly.
    /// </summary>
    public static PricerVersion Current { get; } = new(typeof(PricerVersion).Assembly.GetName().Version ?? new Version());

    public string ToServerString() => _version.ToString();

    public override string ToString() => _version.ToString();

    public static bool operator <(PricerVersion left, PricerVersion right) => left._version < right._version;

    public static bool operator >(PricerVersion left, PricerVersion right) => left._version > right._version;
}
