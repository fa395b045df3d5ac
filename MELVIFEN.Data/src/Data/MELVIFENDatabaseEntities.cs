using System;
using Microsoft.EntityFrameworkCore;
using static System.Configuration.ConfigurationManager;

namespace MELVIFEN.Data;

/// <summary>
/// Represents the database context for MELVIFEN Database, derived from EF Core <see cref="DbContext"/>
/// </summary>
public partial class MELVIFENDatabaseEntities : DbContext
{
    /// <summary>
    /// Constructs a default instance of <see cref="MELVIFENDatabaseEntities"/>
    /// </summary>
    public MELVIFENDatabaseEntities()
    {
    }

    /// <summary> 
    /// Constructs an instance of  <see cref="MELVIFENDatabaseEntities"/> with a specified context options.
    /// </summary> 
    /// <param name="options"> A <see cref="DbContextOptions{MELVIFENDatabaseEntities}"/>representing the context options.</param>
    public MELVIFENDatabaseEntities(DbContextOptions<MELVIFENDatabaseEntities> options) : base(options) { }

    /// <summary>
    /// Collection of all available bond future types
    /// </summary>
    public virtual DbSet<MELVIFENBondFutureType> BondFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available bond types
    /// </summary>
    public virtual DbSet<MELVIFENBondType> BondTypes { get; set; }

    /// <summary>
    /// Collection of all available bonds
    /// </summary>
    public virtual DbSet<MELVIFENBond> Bonds { get; set; }

    /// <summary>
    /// Collection of all available CDS index constituents
    /// </summary>
    public virtual DbSet<CRZCDSIndexConstituent> CDSIndexConstituents { get; set; }

    /// <summary>
    /// Collection of all available CDS index families
    /// </summary>
    public virtual DbSet<CRZCDSIndexFamily> CDSIndexFamilies { get; set; }

    /// <summary>
    /// Collection of all available CDS index types
    /// </summary>
    public virtual DbSet<CRZCDSIndexType> CDSIndexTypes { get; set; }

    /// <summary>
    /// Collection of all available commodity future types
    /// </summary>
    public virtual DbSet<MELVIFENCommodityFutureType> CommodityFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available counterparties
    /// </summary>
    public virtual DbSet<MELVIFENCounterparty> Counterparties { get; set; }

    /// <summary>
    /// Collection of all available credit events
    /// </summary>
    public virtual DbSet<MELVIFENCreditEvent> CreditEvents { get; set; }

    /// <summary>
    /// Collection of all available credit references
    /// </summary>
    public virtual DbSet<MELVIFENCreditRef> CreditRefs { get; set; }

    /// <summary>
    /// Collection of all available crypto future types
    /// </summary>
    public virtual DbSet<MELVIFENCryptoFutureType> CryptoFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available CSAs
    /// </summary>
    public virtual DbSet<CRZCSA> Csas { get; set; }

    /// <summary>
    /// Collection of all available deal allocations
    /// </summary>
    public virtual DbSet<MELVIFENDealAllocation> DealAllocations { get; set; }

    /// <summary>
    /// Collection of all available deal definitions
    /// </summary>
    public virtual DbSet<MELVIFENDealDefinition> DealDefinitions { get; set; }

    /// <summary>
    /// Collection of all available deals
    /// </summary>
    public virtual DbSet<MELVIFENDeal> Deals { get; set; }

    /// <summary>
    /// Collection of all available deliverable swap future types
    /// </summary>
    public virtual DbSet<MELVIFENDeliverableSwapFutureType> DeliverableSwapFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available deliverable swap futures
    /// </summary>
    public virtual DbSet<MELVIFENDeliverableSwapFuture> DeliverableSwapFutures { get; set; }

    /// <summary>
    /// Collection of all available dividends
    /// </summary>
    public virtual DbSet<MELVIFENDividend> Dividends { get; set; }

    /// <summary>
    /// Collection of all available equities
    /// </summary>
    public virtual DbSet<MELVIFENEquity> Equities { get; set; }

    /// <summary>
    /// Collection of all available equity future option types
    /// </summary>
    public virtual DbSet<MELVIFENEquityFutureOptionType> EquityFutureOptionTypes { get; set; }

    /// <summary>
    /// Collection of all available equity future types
    /// </summary>
    public virtual DbSet<MELVIFENEquityFutureType> EquityFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available equity index constituents
    /// </summary>
    public virtual DbSet<MELVIFENEquityIndexConstituent> EquityIndexConstituents { get; set; }

    /// <summary>
    /// Collection of all available equity listed option types
    /// </summary>
    public virtual DbSet<MELVIFENEquityListedOptionType> EquityListedOptionTypes { get; set; }

    /// <summary>
    /// Collection of all available equity splits
    /// </summary>
    public virtual DbSet<MELVIFENEquitySplit> EquitySplits { get; set; }

    /// <summary>
    /// Collection of all available ERIS swap future closes
    /// </summary>
    public virtual DbSet<MELVIFENErisSwapFutureClose> ErisSwapFutureCloses { get; set; }

    /// <summary>
    /// Collection of all available ERIS swap future types
    /// </summary>
    public virtual DbSet<MELVIFENErisSwapFutureType> ErisSwapFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available ERIS swap futures
    /// </summary>
    public virtual DbSet<MELVIFENErisSwapFuture> ErisSwapFutures { get; set; }

    /// <summary>
    /// Collection of all available exposure limits
    /// </summary>
    public virtual DbSet<MELVIFENExposureLimit> ExposureLimits { get; set; }

    /// <summary>
    /// Collection of all available fixings
    /// </summary>
    public virtual DbSet<MELVIFENFixing> Fixings { get; set; }

    /// <summary>
    /// Collection of all available floating licenses
    /// </summary>
    public virtual DbSet<MELVIFENFloatingLicense> FloatingLicenses { get; set; }

    /// <summary>
    /// Collection of all available folders
    /// </summary>
    public virtual DbSet<MELVIFENFolder> Folders { get; set; }

    /// <summary>
    /// Collection of all available FX future option types
    /// </summary>
    public virtual DbSet<MELVIFENFxFutureOptionType> FxFutureOptionTypes { get; set; }

    /// <summary>
    /// Collection of all available FX future types
    /// </summary>
    public virtual DbSet<MELVIFENFxFutureType> FxFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available FX fixings
    /// </summary>
    public virtual DbSet<CRZFXFixing> Fxfixings { get; set; }

    /// <summary>
    /// Collection of all available logs
    /// </summary>
    public virtual DbSet<MELVIFENLog> Logs { get; set; }

    /// <summary>
    /// Collection of all available market data
    /// </summary>
    public virtual DbSet<MELVIFENMarketData> MarketData { get; set; }

    /// <summary>
    /// Collection of all available market data audits
    /// </summary>
    public virtual DbSet<MELVIFENMarketDataAudit> MarketDataAudits { get; set; }

    /// <summary>
    /// Collection of all available market data sets
    /// </summary>
    public virtual DbSet<MELVIFENMarketDataSet> MarketDataSets { get; set; }

    /// <summary>
    /// Collection of all available notifications
    /// </summary>
    public virtual DbSet<MELVIFENNotification> Notifications { get; set; }

    /// <summary>
    /// Collection of all available portfolio results
    /// </summary>
    public virtual DbSet<MELVIFENPortfolioResult> PortfolioResults { get; set; }

    /// <summary>
    /// Collection of all available portfolios
    /// </summary>
    public virtual DbSet<MELVIFENPortfolio> Portfolios { get; set; }

    /// <summary>
    /// Collection of all available ratings
    /// </summary>
    public virtual DbSet<MELVIFENRating> Ratings { get; set; }

    /// <summary>
    /// Collection of all available risk limits
    /// </summary>
    public virtual DbSet<MELVIFENRiskLimit> RiskLimits { get; set; }

    /// <summary>
    /// Collection of all available roles
    /// </summary>
    public virtual DbSet<MELVIFENRole> Roles { get; set; }

    /// <summary>
    /// Collection of all available security fixings
    /// </summary>
    public virtual DbSet<MELVIFENSecurityFixing> SecurityFixings { get; set; }

    /// <summary>
    /// Collection of all available shorted future option types
    /// </summary>
    public virtual DbSet<MELVIFENShortFutureOptionType> ShortFutureOptionTypes { get; set; }

    /// <summary>
    /// Collection of all available shorted future types
    /// </summary>
    public virtual DbSet<MELVIFENShortFutureType> ShortFutureTypes { get; set; }

    /// <summary>
    /// Collection of all available static data entries
    /// </summary>
    public virtual DbSet<MELVIFENStaticData> StaticData { set; get; }

    /// <summary>
    /// Collection of all available task
    /// </summary>
    public virtual DbSet<MELVIFENTask> Tasks { get; set; }

    /// <summary>
    /// Collection of all available trading venues
    /// </summary>
    public virtual DbSet<MELVIFENTradingVenue> TradingVenues { get; set; }

    /// <summary>
    /// Collection of all available users
    /// </summary>
    public virtual DbSet<MELVIFENUser> Users { get; set; }

    /// <summary>
    /// Collection of all available XML files
    /// </summary>
    public virtual DbSet<MELVIFENXmlFile> XmlFiles { get; set; }

    /// <summary>
    /// Allows for additional configuration of the context, when required.
    /// Configuration by <see cref="DbContextOptionsBuilder"/>, for example, to connect to a DB.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // This branch runs only when the options did not already set up a provider. That happens
        // with the parameterless constructor, or with options that carry no provider. Options
        // passed to the other constructor with a provider take precedence, and the "base" entry is
        // then never read. If the application configuration has no "base" connection string, the
        // indexer returns null and reading ConnectionString throws on first use of the context.
        // EnableRetryOnFailure installs a retrying execution strategy, so transient SQL Server
        // errors are retried. Under that strategy, a transaction the caller opens itself must run
        // inside the strategy's Execute callback. Otherwise EF Core throws rather than risk
        // replaying only part of the work.
        if (!optionsBuilder.IsConfigured)
            optionsBuilder.UseSqlServer(ConnectionStrings["base"].ConnectionString,
                builder => builder.EnableRetryOnFailure());
    }

    /// <summary>
    /// These pre-convention settings apply to every property of the given CLR type across all
    /// entities, before per-entity configuration runs. A property configured explicitly elsewhere
    /// can still override them.
    /// </summary>
    protected override void ConfigureConventions(ModelConfigurationBuilder builder)
    {
        // Every DateOnly property goes through DateOnlyConverter, and DateOnlyComparer decides
        // whether a tracked value has changed. The SQL "date" column type keeps no time of day, so
        // only the calendar date is stored.
        builder
            .Properties<DateOnly>()
            .HaveConversion<DateOnlyConverter, DateOnlyComparer>()
            .HaveColumnType("date");

        // Every Period property is stored as its converted form in a column limited to 10
        // characters. A value whose converted text is longer than 10 characters fails when saved
        // rather than being cut short. The conversion must stay stable, because changing the text
        // format makes existing rows unreadable or unequal to new ones.
        builder
            .Properties<Period>()
            .HaveConversion<PeriodEntityConverter>()
            .HaveMaxLength(10);

        // Every string property maps to varchar rather than nvarchar unless a property overrides
        // this. Characters the column's code page cannot represent are lost or replaced on save.
        // String parameters are also sent as non-Unicode, which keeps them matching varchar
        // columns without an implicit conversion in comparisons.
        builder.Properties<string>()
            .AreUnicode(false);
    }
}
