using System.Collections.Frozen;
using System.Globalization;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The signed-in user (Env.DataService.User): what the user's role authorises (its MELVIFENRole
/// entries: the asset classes, and the highest deal complexity), the counterparties that the user's
/// access rule (a filter on them) lets the user read, and the user's defaults, saved as XML with the
/// user (SaveUserDefaults).
/// </summary>
public sealed class UserViewModel : ViewModelBase
{
    /// <summary>
    /// The types of the role entries that authorise an asset class (Value: its name), and a deal
    /// complexity and those below it (Value: its name). A role with no entry of a type is not
    /// restricted by it.
    /// </summary>
    public const string AssetClassRole = "AssetClass", ComplexityRole = "Complexity";

    static UserViewModel? _instance;

    /// <summary>
    /// The signed-in user's model. Setting it saves its defaults with the user when they changed.
    /// </summary>
    public static UserViewModel Instance
    {
        get => _instance!;
        set
        {
            _instance = value;
            value?.SaveUserDefaults();
        }
    }

    /// <param name="resetDefaults">When true the defaults keep their initial values, else the
    /// defaults saved with the user are read; an error reading them is kept in Exception.</param>
    public UserViewModel(bool resetDefaults)
    {
        User = Env.DataService.User;
        var roles = Env.DataService.GetFilteredData<MELVIFENRole>(new BinaryOperator(nameof(MELVIFENRole.Role), User.Role));
        var assetClasses = roles.Where(r => r.Type == AssetClassRole).Select(r => Enum<eAssetClass>.Parse(r.Value)).ToFrozenSet();
        AuthorizedAssetClasses = assetClasses.Count == 0 ? null : assetClasses;
        MaxDealComplexity = roles.Where(r => r.Type == ComplexityRole).Select(r => Enum<eDealComplexity>.Parse(r.Value))
            .DefaultIfEmpty(Enum.GetValues<eDealComplexity>().Max()).Max();
        ReadAccessParties = string.IsNullOrEmpty(User.AccessRule) ? null : Env.DataService.GetFilteredData<MELVIFENCounterparty>(User.AccessRule);
        DefaultParty = new(() => FromStaticData(() => (ReadAccessParties ?? StaticData.GetAllCounterparties()).FirstOrDefault()!));

        if (!resetDefaults && !string.IsNullOrEmpty(User.Defaults))
        {
            try
            {
                Deserialize(XElement.Parse(User.Defaults));
            }
            catch (Exception e)
            {
                Exception = e;
            }
        }
    }

    public MELVIFENUser User { get; }

    /// <summary>
    /// The error met reading the user's saved defaults, or null.
    /// </summary>
    public Exception? Exception { get; }

    /// <summary>
    /// The asset classes that the role authorises, or null for all.
    /// </summary>
    public FrozenSet<eAssetClass>? AuthorizedAssetClasses { get; }

    public eDealComplexity MaxDealComplexity { get; }

    /// <summary>
    /// The counterparties that the user's access rule selects, or null when the user has no rule.
    /// </summary>
    public MELVIFENCounterparty[]? ReadAccessParties { get; }

    [Property(Title = nameof(Resources.StartupFiles), ToolTip = nameof(Resources.TT_StartupFiles))]
    public BindablePath StartupFiles { get; } = new(string.Empty) { MultiSelect = true };

    [Property]
    public BindableObject<eCulture> Language { get; } = new(() => eCulture.FR);

    /// <summary>
    /// The currency, FX pair, equity and commodity that new deals start from: the first of the static data's
    /// (the euro among the currencies), none while the static data holds none.
    /// </summary>
    [Property]
    public BindableObject<Currency> DefaultCCY { get; } = new(() => FromStaticData(() => Currency.TryGet(nameof(Currency.EUR)) ?? Currency.All.FirstOrDefault()!));
    [Property]
    public BindableObject<string> DefaultFxPair { get; } = new(() => FromStaticData(() => FX.GetNames(_ => true).FirstOrDefault() ?? string.Empty));
    [Property]
    public BindableObject<string> DefaultEquity { get; } = new(() => FromStaticData(() => Equity.AllNames.FirstOrDefault() ?? string.Empty));
    /// <summary>
    /// The set of the live market: the program's market set (the default super set) unless one is chosen.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> DefaultLiveSet { get; } = new(() => FromStaticData(() => new MELVIFENMarketDataSet { Set_ = Env.DataService.DefaultSuperSet }));
    /// <summary>
    /// The party that the user works for by default: the first of the parties the user may read (all
    /// counterparties when the user has no access rule).
    /// </summary>
    [Property]
    public BindableObject<MELVIFENCounterparty> DefaultParty { get; }
    [Property]
    public BindableObject<string> DefaultCommodity { get; } = new(() => FromStaticData(() => Commodity.AllNames.FirstOrDefault() ?? string.Empty));

    /// <summary>
    /// The asset that new deals of the asset class start from: the default equity or commodity, the first crypto
    /// currency, else the default FX pair.
    /// </summary>
    public string? GetDefaultAsset(eAssetClass assetClass) => assetClass switch
    {
        eAssetClass.EQ => DefaultEquity.Value,
        eAssetClass.CO => DefaultCommodity.Value,
        eAssetClass.CC => CryptoCurrency.AllNames.FirstOrDefault(),
        _ => DefaultFxPair.Value,
    };

    /// <summary>
    /// The pricing parameters that the user prices with by default.
    /// </summary>
    public PricingParamsViewModel DefaultPricingParams { get; } = new();

    static T FromStaticData<T>(Func<T> read)
    {
        try
        {
            return DataProvider.Provider is null ? default! : read();
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex, "User defaults");
            return default!;
        }
    }

    /// <summary>
    /// The culture that the user's texts are shown in.
    /// </summary>
    public CultureInfo Culture => Language.Value == eCulture.FR ? new CultureInfo("fr-FR") : new CultureInfo("en-US");

    public bool IsDealTypeAuthorized(eDealType dealType) => dealType.IsAuthorized(AuthorizedAssetClasses, MaxDealComplexity);

    public bool IsAssetClassAuthorized(eAssetClass assetClass) => AuthorizedAssetClasses?.Contains(assetClass) ?? true;

    /// <summary>
    /// A field of the close market data sets (those not live), the first by default.
    /// </summary>
    public BindableObject<MELVIFENMarketDataSet> CreateCloseSet(bool refreshOnLoad) =>
        new(() => CloseSets().FirstOrDefault()!, () => CloseSets().ToFrozenOrderedSet(), refreshOnLoad);

    static IEnumerable<MELVIFENMarketDataSet> CloseSets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>().Where(s => !s.IsLive);

    /// <summary>
    /// Puts every default back to its initial value.
    /// </summary>
    public void ResetDefaults()
    {
        foreach (var property in GetSerializedProperties(null))
            (property.GetValue(this) as IBindableObject)?.ResetDefaults();
    }

    /// <summary>
    /// A copy of the user's model with the same defaults, to edit apart from it.
    /// </summary>
    public object Clone()
    {
        var clone = new UserViewModel(true);
        clone.Deserialize(Serialize("uv", eSerializationLevel.Defaults));
        return clone;
    }

    /// <summary>
    /// Saves the defaults with the user (MELVIFENUser.Defaults) when they differ from those saved.
    /// </summary>
    public void SaveUserDefaults()
    {
        var defaults = Serialize("uv", eSerializationLevel.Defaults).ToString();
        if (defaults == User.Defaults)
            return;
        Env.DataService.SaveUserDefaults(defaults);
        User.Defaults = defaults;
    }
}
