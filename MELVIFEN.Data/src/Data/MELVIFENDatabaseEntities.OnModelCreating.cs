/*
 * Builds the Entity Framework Core model for MELVIFENDatabaseEntities against a SQL Server schema.
 * Each lambda configures one entity type: its primary key, column lengths and SQL types,
 * server-side defaults, enum conversions, indexes, and the foreign keys that join it to other
 * types. EF Core runs OnModelCreating when it first builds the model for this context type and
 * reuses that model afterwards, so an edit here only reaches contexts created after the process
 * restarts. The blocks share no state. A relationship declared in one block also wires the
 * collection navigation named on the other type, and foreign-key columns are sized like the
 * principal keys they point at. Fluent settings here take precedence over conventions and data
 * annotations, and the model ends with a database sequence.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Data.SqlClient.Server;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Update;
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

namespace MELVIFEN.Data
{
    public partial class MELVIFENDatabaseEntities : DbContext
    {
        
        /// <summary>
        /// Everything here only describes the schema. EF Core never compares it with the live
        /// database, so a length, type or default that differs from the real column shows up only
        /// as a failed query or save. Within a block the calls can be reordered freely, but a
        /// property configured twice keeps the last setting made for it.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Bond future types are keyed by Name. Name must therefore be unique and non-null, and
            // its 20-character limit also bounds any column that refers to a bond future type.
            modelBuilder.Entity<MELVIFENBondFutureType>(entity =>
            {
                entity.HasKey(e => e.Name);

                entity.Property(e => e.Name).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.Calendar)
                    .IsRequired()
                    .HasMaxLength(20);

                // The server default of 6 makes EF treat CF_Rounding as generated on add. At
                // insert the column is left out whenever the value still equals its sentinel,
                // which is the CLR default of the property's type; the server then writes 6 and EF
                // reads it back into the entity. Any other value is sent as is, so 4 is stored as
                // 4.
                entity.Property(e => e.CF_Rounding)
                    .HasColumnName("CF_Rounding")
                    .HasDefaultValueSql("((6))");

                // numeric(18, 6) keeps 18 digits, 6 of them after the point, so the largest value
                // is 999999999999.999999. A value with more than 12 integer digits fails on save,
                // and digits past the sixth decimal are not kept. The same type is used for the
                // maturity bounds, Nominal and OriginalTermMax below.
                entity.Property(e => e.Coupon).HasColumnType("numeric(18, 6)");

                // With HasMaxLength(3) and IsFixedLength, Currency becomes a fixed-width nchar(3)
                // column. SQL Server pads a shorter value with spaces, so 'EU' is read back as 'EU
                // '. Because the column is required, an insert with no currency fails at the
                // database.
                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                // Exchange is both the foreign key to a trading venue's MIC and a column with the
                // server default 'XXXX'. When Exchange is null at insert, that default is written.
                // The insert then only passes FK_BondFutureTypes_Exchanges if a trading venue with
                // MIC 'XXXX' exists; otherwise it fails on the constraint rather than on the
                // missing value.
                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .HasDefaultValueSql("('XXXX')")
                    .IsFixedLength();

                entity.Property(e => e.ExchangeCode).HasMaxLength(20);

                entity.Property(e => e.Family)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.MaturityMax).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.MaturityMin).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.Nominal).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.OriginalTermMax).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.ReutersCode).HasMaxLength(10);

                entity.Property(e => e.SpanCode).HasMaxLength(10);

                // No max length is set here, so the column size follows the convention for the
                // property's type. When the value is left null on insert, the server writes '10Y'.
                entity.Property(e => e.UnderlyingMaturity)
                    .IsRequired()
                    .HasDefaultValueSql("('10Y')");

                // The two rule columns hold rule text, stored verbatim and capped at 100
                // characters. When null at insert, each gets the server default text shown.
                entity.Property(e => e.FirstDeliveryRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('Date(10,M).Adjust(SUC)')");


                entity.Property(e => e.LastTradingRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('Add(-2B)')");

                // Links each bond future type to the trading venue whose key equals Exchange; the
                // venue key is its MIC, also nchar(4). With ClientSetNull, deleting a tracked
                // venue makes EF set Exchange to null on tracked future types instead of deleting
                // them. The database takes no action of its own, so the delete fails on the
                // constraint while any stored row still points at that venue.
                entity.HasOne(d => d.TradingVenue)
                    .WithMany(p => p.BondFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_BondFutureTypes_Exchanges");
            });

            // Bond types are keyed by Name, up to 50 characters. Bond.Type, also 50 long, holds
            // this key.
            modelBuilder.Entity<MELVIFENBondType>(entity =>
            {
                entity.HasKey(e => e.Name);

                entity.Property(e => e.Name).HasMaxLength(50);

                // AccrualBasis is required, but a null value at insert is left to the server
                // default text rather than rejected.
                entity.Property(e => e.AccrualBasis)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValueSql("('Act/Act.ISMA')");

                entity.Property(e => e.BBG_CalcType)
                    .HasColumnName("BBG_CalcType");

                entity.Property(e => e.Calendar)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                // ExCoupon_Gap and Settlement_Gap are required, and HasColumnName pins their
                // column names. Renaming the C# property therefore does not rename the column.
                entity.Property(e => e.ExCoupon_Gap)
                    .IsRequired()
                    .HasColumnName("ExCoupon_Gap");

                // HasFloor gets the server default 1. If the property is a non-nullable bool,
                // false is its sentinel, so an insert holding false leaves the column out and the
                // server stores 1; false then reaches the column only through a later update that
                // changes the value. If the property is nullable, only null counts as unset.
                entity.Property(e => e.HasFloor).IsRequired().HasDefaultValueSql("((1))");

                entity.Property(e => e.Index).HasMaxLength(10);

                entity.Property(e => e.Periodicity).IsRequired();

                entity.Property(e => e.ReutersCode).HasMaxLength(50);

                entity.Property(e => e.Settlement_Gap)
                    .IsRequired()
                    .HasColumnName("Settlement_Gap");

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(10);

                // Yield_Method is stored through EnumEntityConverter in a required column of at
                // most 20 characters. HasDefaultValue gives the column a default of
                // eYieldMethod.ISMA in its converted form, and HasSentinel makes ISMA itself the
                // "not set" value. An entity holding ISMA leaves the column out of the INSERT and
                // the server default supplies the same value. Any other member, including the
                // enum's zero member if that is not ISMA, is sent explicitly, so the stored result
                // always matches the property.
                entity.Property(e => e.Yield_Method)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnName("Yield_Method")
                    .HasDefaultValue(eYieldMethod.ISMA)
                    .HasSentinel(eYieldMethod.ISMA)
                    .HasConversion(new EnumEntityConverter<eYieldMethod>());

                // BBGQuoteType follows the same default-and-sentinel pattern with CleanPrice, but
                // uses SimpleEnumEntityConverter. The 20-character limit applies to the stored
                // form that converter produces, so a member whose stored text is longer than 20
                // characters cannot be saved.
                entity.Property(e => e.BBGQuoteType)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eBondQuoteType.CleanPrice)
                    .HasSentinel(eBondQuoteType.CleanPrice)
                    .HasConversion(new SimpleEnumEntityConverter<eBondQuoteType>());
           
            });

            // Bonds are keyed by Name and point at two principals: the issuing counterparty
            // through Issuer and the bond type through Type. Both are required 50-character
            // columns, the same length as Counterparty.ID and BondType.Name.
            modelBuilder.Entity<MELVIFENBond>(entity =>
            {
                entity.HasKey(e => e.Name);

                entity.Property(e => e.Name).HasMaxLength(50);

                // Coupon is required and uses numeric(18, 6), which allows 12 digits before the
                // point.
                entity.Property(e => e.Coupon)
                    .IsRequired()
                    .HasColumnType("numeric(18, 6)");

                // The identifier codes are fixed-width nchar columns sized to the full code: 9 for
                // CUSIP and 12 for FIGI and ISIN. A shorter value is padded with spaces, and a
                // longer one is rejected by the database.
                entity.Property(e => e.CUSIP)
                    .HasColumnName("CUSIP")
                    .HasMaxLength(9)
                    .IsFixedLength();

                entity.Property(e => e.FIGI)
                    .HasColumnName("FIGI")
                    .HasMaxLength(12)
                    .IsFixedLength();

                // The date columns keep no time of day. A DateTime carrying 10:30 is saved as the
                // date alone and read back at midnight.
                entity.Property(e => e.FirstCoupon_Date)
                    .HasColumnName("FirstCoupon_Date")
                    .HasColumnType("date");

                entity.Property(e => e.ISIN)
                    .HasColumnName("ISIN")
                    .HasMaxLength(12)
                    .IsFixedLength();

                entity.Property(e => e.Issue_Date)
                    .HasColumnName("Issue_Date")
                    .HasColumnType("date");

                entity.Property(e => e.Auction_Date)
                    .HasColumnName("Auction_Date")
                    .HasColumnType("date");

                entity.Property(e => e.Issuer)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Maturity_Date)
                    .HasColumnName("Maturity_Date")
                    .HasColumnType("date");

                entity.Property(e => e.Periodicity).HasMaxLength(10);

                entity.Property(e => e.ReutersCode).HasMaxLength(50);

                // Seniority on bonds defaults to eSeniority.SEN and uses SEN as its sentinel.
                // Leaving SEN in place and setting it explicitly store the same value.
                entity.Property(e => e.Seniority)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasDefaultValue(eSeniority.SEN)
                    .HasSentinel(eSeniority.SEN)
                    .HasConversion(new SimpleEnumEntityConverter<eSeniority>());

                entity.Property(e => e.Start_Date)
                    .HasColumnName("Start_Date")
                    .HasColumnType("date");

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(50);

                // AmountIssued uses numeric(18, 2): up to 16 integer digits and two decimals.
                // Finer fractions are not kept.
                entity.Property(e => e.AmountIssued).HasColumnType("numeric(18, 2)");

                // Both bond relationships use ClientSetNull, as for the trading venue above.
                // Deleting an issuer or a bond type that stored bonds still reference therefore
                // fails on the constraint.
                entity.HasOne(d => d.Counterparty)
                    .WithMany(p => p.Bonds)
                    .HasForeignKey(d => d.Issuer)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Bonds_Counterparties");

                entity.HasOne(d => d.BondType)
                    .WithMany(p => p.Bonds)
                    .HasForeignKey(d => d.Type)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Bonds_BondTypes");
            });

            // CDS index constituents are stored in CDSIndexConstituents under a four-part key, so
            // a counterparty appears at most once per index name, reference date and version.
            // IndexRefDate is a fixed 3-character code.
            modelBuilder.Entity<CRZCDSIndexConstituent>(entity =>
            {
                entity.HasKey(e => new { e.CounterpartyId, e.IndexName, e.IndexRefDate, e.IndexVersion });

                entity.ToTable("CDSIndexConstituents");

                entity.Property(e => e.CounterpartyId).HasMaxLength(50);

                entity.Property(e => e.IndexName).HasMaxLength(30);

                entity.Property(e => e.IndexRefDate)
                    .HasMaxLength(3)
                    .IsFixedLength();

                // IndexVersion is a key part with a server default of 1, used when the value is at
                // its sentinel at insert.
                entity.Property(e => e.IndexVersion).HasDefaultValueSql("((1))");

                // Weight keeps 8 decimals, which leaves 10 digits before the point.
                entity.Property(e => e.Weight).HasColumnType("numeric(18, 8)");

                // CounterpartyId is part of the primary key and can never be null. ClientSetNull
                // therefore cannot detach tracked constituents: deleting a tracked counterparty
                // while its constituents are tracked is refused instead of leaving them without
                // one.
                entity.HasOne(d => d.Counterparty)
                    .WithMany(p => p.CdsindexConstituents)
                    .HasForeignKey(d => d.CounterpartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_CDSIndexConstituents_Counterparty");

                // The link to the index type uses three columns in the same order as
                // CDSIndexType's key (Index, Ref_Date, Version), with matching lengths. No delete
                // behavior is given, and the columns are key parts and so required, so the
                // convention applies Cascade. Deleting a tracked index type also deletes its
                // tracked constituents, and a migration would emit ON DELETE CASCADE.
                entity.HasOne(d => d.Index)
                    .WithMany(p => p.CDSIndexConstituents)
                    .HasForeignKey(d => new { d.IndexName, d.IndexRefDate, d.IndexVersion })
                    .HasConstraintName("FK_CDSIndexConstituents_Index");
            });

            // Index families map to CDSIndexFamilies and are keyed by Index, with the primary-key
            // constraint named PK_CDSIndexFamilies.
            modelBuilder.Entity<CRZCDSIndexFamily>(entity =>
            {
                entity.HasKey(e => e.Index)
                    .HasName("PK_CDSIndexFamilies");

                entity.ToTable("CDSIndexFamilies");

                entity.Property(e => e.Index).HasMaxLength(30);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(50);

                // Coupon, Currency, Default_Pricing and NbCredits have server defaults that apply
                // when the value equals its sentinel at insert. For Coupon the default is 0.01,
                // stored as numeric(18, 6).
                entity.Property(e => e.Coupon)
                    .HasColumnType("numeric(18, 6)")
                    .HasDefaultValueSql("((0.01))");

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .HasDefaultValueSql("('USD')")
                    .IsFixedLength();

                entity.Property(e => e.Default_Pricing)
                    .IsRequired()
                    .HasColumnName("Default_Pricing")
                    .HasMaxLength(10)
                    .HasDefaultValueSql("('Spread')");

                entity.Property(e => e.NbCredits).HasDefaultValueSql("((50))");

                entity.Property(e => e.Rating)
                    .IsRequired()
                    .HasMaxLength(10);

                // Region defaults to eRegion.NA, which is also its sentinel, and is written
                // through EnumEntityConverter in a required column of up to 20 characters.
                entity.Property(e => e.Region)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eRegion.NA)
                    .HasSentinel(eRegion.NA)
                    .HasConversion(new EnumEntityConverter<eRegion>());

                entity.Property(e => e.Sector).HasMaxLength(20);

                // Restructuring uses the same pattern with XR14, through SimpleEnumEntityConverter
                // and a 10-character limit.
                entity.Property(e => e.Restructuring)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasDefaultValue(eRestructuring.XR14)
                    .HasSentinel(eRestructuring.XR14)
                    .HasConversion(new SimpleEnumEntityConverter<eRestructuring>());

                entity.Property(e => e.BloombergTicker)
                    .HasMaxLength(20);
            });

            // Index types map to CDSIndexTypes and are keyed by family Index, 3-character Ref_Date
            // and Version, so each row is one reference date and version of one family.
            // Constituents refer to this full key.
            modelBuilder.Entity<CRZCDSIndexType>(entity =>
            {
                entity.HasKey(e => new { e.Index, e.Ref_Date, e.Version })
                    .HasName("PK_CDSIndexTypes");

                entity.ToTable("CDSIndexTypes");

                entity.Property(e => e.Index).HasMaxLength(30);

                entity.Property(e => e.Ref_Date)
                    .HasColumnName("Ref_Date")
                    .HasMaxLength(3)
                    .IsFixedLength();

                // Version is a key part with a server default of 1.
                entity.Property(e => e.Version).HasDefaultValueSql("((1))");

                entity.Property(e => e.RED_Id)
                    .IsRequired()
                    .HasColumnName("RED_Id")
                    .HasMaxLength(10);

                // Index is a key part and therefore required. With no delete behavior set, the
                // convention cascades deletes from a family to its types, and from there to their
                // constituents.
                entity.HasOne(d => d.CDSIndexFamily)
                    .WithMany(p => p.CDSIndexTypes)
                    .HasForeignKey(d => d.Index)
                    .HasConstraintName("FK_CDSIndexTypes_Index");
            });

            // Commodity future types are keyed by Name, up to 50 characters, with the primary-key
            // constraint named PK_CommodityFutureTypes.
            modelBuilder.Entity<MELVIFENCommodityFutureType>(entity =>
            {
                entity.HasKey(e => e.Name)
                    .HasName("PK_CommodityFutureTypes");

                entity.Property(e => e.Name).HasMaxLength(50);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Calendar)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Commodity)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.ExchangeCode)
                    .IsRequired()
                    .HasMaxLength(20);

                // Gap is required and has no default, so every insert has to carry a value.
                entity.Property(e => e.Gap).IsRequired();

                // Settlement is required, has no default and no sentinel, so whatever the property
                // holds is converted by SimpleEnumEntityConverter and sent. The converted form
                // must fit in 20 characters.
                entity.Property(e => e.Settlement)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eSettlement>());

                entity.Property(e => e.Size).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.SpanCode).HasMaxLength(100);

                entity.Property(e => e.SpanCombinedCode).HasMaxLength(10);

                // Type is stored as text; when null at insert the server writes 'Monthly'.
                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValueSql("('Monthly')");

                // The exchange relationship uses ClientSetNull. A trading venue that stored
                // commodity future types reference cannot be deleted until they are moved or
                // removed.
                entity.HasOne(d => d.ExchangeNavigation)
                    .WithMany(p => p.CommodityFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_CommodityFutureTypes_Exchanges");
            });

            // No key is configured for counterparties, so EF's key convention finds one by name;
            // it matches Id without regard to case, which picks up the ID property. That key is up
            // to 50 characters, matching the Issuer and CounterpartyId columns in other blocks.
            modelBuilder.Entity<MELVIFENCounterparty>(entity =>
            {
                entity.Property(e => e.ID)
                    .HasColumnName("ID")
                    .HasMaxLength(50);

                // BIC is an optional fixed-width nchar(11), so an 8-character code is padded to 11
                // with spaces.
                entity.Property(e => e.BIC)
                    .HasColumnName("BIC")
                    .HasMaxLength(11)
                    .IsFixedLength();

                entity.Property(e => e.City)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasDefaultValueSql("('PARIS')");

                entity.Property(e => e.Country)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasDefaultValueSql("('FRANCE')");

                // CreditRefId defaults to 'default' and is also the foreign key to credit
                // references. A counterparty inserted without one only saves if a credit reference
                // with id 'default' already exists.
                entity.Property(e => e.CreditRefId)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasDefaultValueSql("('default')");

                // FullName is required and may run to 500 characters, the longest text column in
                // this block.
                entity.Property(e => e.FullName)
                    .IsRequired()
                    .HasMaxLength(500);

                // LEI is a fixed-width nchar(20), so values are held at exactly 20 characters.
                entity.Property(e => e.LEI)
                    .HasColumnName("LEI")
                    .HasMaxLength(20)
                    .IsFixedLength();

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(50);

                // Credit references use ClientSetNull. One that stored counterparties still point
                // at cannot be deleted.
                entity.HasOne(d => d.CreditRef)
                    .WithMany(p => p.Counterparties)
                    .HasForeignKey(d => d.CreditRefId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Counterparties_CreditRefs");
            });

            // Credit events are keyed by credit reference, seniority and date, so there is at most
            // one event per reference, seniority and day. The key constraint is named
            // PK_CreditEvents.
            modelBuilder.Entity<MELVIFENCreditEvent>(entity =>
            {
                entity.HasKey(e => new { e.CreditRefId, e.Seniority, e.Date })
                    .HasName("PK_CreditEvents");

                entity.Property(e => e.CreditRefId).HasMaxLength(50);

                // Seniority is a key part stored through SimpleEnumEntityConverter, with SEN as
                // both model default and sentinel.
                entity.Property(e => e.Seniority)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasDefaultValue(eSeniority.SEN)
                    .HasSentinel(eSeniority.SEN)
                    .HasConversion(new SimpleEnumEntityConverter<eSeniority>());

                entity.Property(e => e.Date).HasColumnType("date");

                // Recovery keeps 8 decimals, which leaves 10 integer digits.
                entity.Property(e => e.Recovery).HasColumnType("numeric(18, 8)");

                // CreditRefId is a key part and cannot be nulled. Deleting a tracked credit
                // reference while its events are tracked is refused.
                entity.HasOne(d => d.CreditRef)
                    .WithMany(p => p.CreditEvents)
                    .HasForeignKey(d => d.CreditRefId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_CreditEvents_CreditRefs");
            });

            // Credit references are keyed by CreditRefId, 50 characters, the same length as the
            // referring columns on counterparties and credit events.
            modelBuilder.Entity<MELVIFENCreditRef>(entity =>
            {
                entity.HasKey(e => e.CreditRefId);

                entity.Property(e => e.CreditRefId).HasMaxLength(50);

                entity.Property(e => e.CreditCurve).HasMaxLength(50);

                entity.Property(e => e.FundingCurve).HasMaxLength(20);

                // RatingId, when null at insert, takes the server default 'DEFAULT'.
                entity.Property(e => e.RatingId)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValueSql("('DEFAULT')");

                // Region here defaults to Europe, while CDS index families default to NA. Each
                // column's default and sentinel are set independently, so Europe is what the
                // server writes for a credit reference left at Europe.
                entity.Property(e => e.Region)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eRegion.Europe)
                    .HasSentinel(eRegion.Europe)
                    .HasConversion(new EnumEntityConverter<eRegion>());

                // Type is typed as eSector, with Financials as default and sentinel, converted by
                // EnumEntityConverter.
                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eSector.Financials)
                    .HasSentinel(eSector.Financials)
                    .HasConversion(new EnumEntityConverter<eSector>());

                // RED_Id is optional here, whereas the RED_Id on CDS index types is required.
                entity.Property(e => e.RED_Id)
                    .HasColumnName("RED_Id")
                    .HasMaxLength(10);
            });

            // Crypto future types are keyed by Name, up to 50 characters, with the constraint
            // named PK_CryptoFutureTypes.
            modelBuilder.Entity<MELVIFENCryptoFutureType>(entity =>
            {
                entity.HasKey(e => e.Name)
                    .HasName("PK_CryptoFutureTypes");

                entity.Property(e => e.Name).HasMaxLength(50);

                entity.Property(e => e.CryptoCurrency)
                    .IsRequired()
                    .HasColumnName("CryptoCurrency")
                    .HasMaxLength(20);

                entity.Property(e => e.DOM)
                    .IsRequired()
                    .HasColumnName("DOM")
                    .HasMaxLength(20);

                // Type is required, converted by SimpleEnumEntityConverter and has no default, so
                // each insert sends the converted value.
                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eCryptoFutureType>());

                // IsPerpetual is required and has no server default, so its CLR value is always
                // sent.
                entity.Property(e => e.IsPerpetual)
                    .IsRequired();

                entity.Property(e => e.Nominal).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                // Settlement follows the same required, converted, no-default pattern as on
                // commodity futures.
                entity.Property(e => e.Settlement)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eSettlement>());

                entity.Property(e => e.ExchangeCode)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.ReutersCode)
                    .HasMaxLength(10);

                entity.Property(e => e.Calendar)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.SpanCode)
                    .HasMaxLength(100);

                entity.Property(e => e.SpanCombinedCode)
                    .HasMaxLength(10);

                // Contracts defaults on the server to a 12-character string stored verbatim,
                // within its 20-character limit.
                entity.Property(e => e.Contracts)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValueSql("('FGHJKMNQUVXZ')");

                // DeliveryRule and ExpiryRule share the same default rule text and the same
                // 100-character cap.
                entity.Property(e => e.DeliveryRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M)')");

                entity.Property(e => e.ExpiryRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M)')");

                // MarginCcy allows 20 characters, unlike the fixed 3-character currency columns
                // elsewhere.
                entity.Property(e => e.MarginCcy)
                    .HasColumnName("MarginCcy")
                    .HasMaxLength(20)
                    .IsRequired();

                // The exchange relationship uses ClientSetNull, like the other future types that
                // reference trading venues.
                entity.HasOne(d => d.TradingVenue)
                    .WithMany(p => p.CryptoFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_CryptoFutureTypes_Exchanges");
            });

            // CSAs map to table CSAs and use the conventional Id key of up to 50 characters. That
            // length matches the CSAId columns on deals, exposure limits and portfolio results.
            modelBuilder.Entity<CRZCSA>(entity =>
            {
                entity.ToTable("CSAs");

                entity.Property(e => e.Id).HasMaxLength(50);

                entity.Property(e => e.BaseCurrency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                // CallFrequency gets the server default 1 when it equals its sentinel at insert.
                entity.Property(e => e.CallFrequency).HasDefaultValueSql("((1))");

                // The threshold, independent amount and MTA columns all use numeric(18, 6).
                entity.Property(e => e.CtptyIA)
                    .HasColumnName("CtptyIA")
                    .HasColumnType("numeric(18, 6)");

                entity.Property(e => e.CtptyThreshold).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.Discount)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.EligibleCurrencies)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.IsSTM)
                    .HasColumnName("IsSTM");

                entity.Property(e => e.MTA)
                    .HasColumnName("MTA")
                    .HasColumnType("numeric(18, 6)");

                entity.Property(e => e.PartyIA)
                    .HasColumnName("PartyIA")
                    .HasColumnType("numeric(18, 6)");

                entity.Property(e => e.PartyThreshold).HasColumnType("numeric(18, 6)");

                // Type defaults to eCSAType.Bilateral, which is also its sentinel, and is stored
                // by SimpleEnumEntityConverter.
                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasDefaultValue(eCSAType.Bilateral)
                    .HasSentinel(eCSAType.Bilateral)
                    .HasConversion(new SimpleEnumEntityConverter<eCSAType>());
            });

            // Allocations are keyed by the three deal key parts plus Book. Each book therefore
            // appears at most once per deal version. Percentage is stored as numeric(18, 6).
            modelBuilder.Entity<MELVIFENDealAllocation>(entity =>
            {
                entity.HasKey(e => new { e.DealIdSet, e.DealId, e.Version, e.Book });

                entity.Property(e => e.DealIdSet)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Book).HasMaxLength(50);

                entity.Property(e => e.Percentage).HasColumnType("numeric(18, 6)");

                // The deal link uses the deal key parts in key order. Because they are key parts
                // here too, the relationship is required, and with no delete behavior set,
                // deleting a tracked deal cascades to its tracked allocations.
                entity.HasOne(d => d.Deal)
                    .WithMany(p => p.DealAllocations)
                    .HasForeignKey(d => new { d.DealIdSet, d.DealId, d.Version })
                    .HasConstraintName("FK_DealAllocations_Deals");
            });

            // Deal definitions get their key from EF's naming convention; only Definition is
            // configured, as required.
            modelBuilder.Entity<MELVIFENDealDefinition>(entity =>
            {
                entity.Property(e => e.Definition).IsRequired();
            });

            // Deals are keyed by DealIdSet, DealId and Version, so each version of a deal is its
            // own row. The key constraint is named PK_Deals.
            modelBuilder.Entity<MELVIFENDeal>(entity =>
            {
                entity.HasKey(e => new { e.DealIdSet, e.DealId, e.Version })
                    .HasName("PK_Deals");

                // Three filtered unique indexes keep AlternateId, TradingVenueDealId and UTI
                // unique per version among rows where that id is not null. Two rows with
                // AlternateId 'A1' and Version 2 collide; 'A1' with Versions 1 and 2 does not; and
                // any number of rows may leave the id null.
                entity.HasIndex(e => new { e.AlternateId, e.Version })
                    .HasDatabaseName("IX_Deals_AlternateId")
                    .IsUnique()
                    .HasFilter("([AlternateId] IS NOT NULL)");

                entity.HasIndex(e => new { e.TradingVenueDealId, e.Version })
                    .HasDatabaseName("IX_Deals_TradingVenueDealId")
                    .IsUnique()
                    .HasFilter("([TradingVenueDealId] IS NOT NULL)");

                entity.HasIndex(e => new { e.UTI, e.Version })
                    .HasDatabaseName("IX_Deals_UTI")
                    .IsUnique()
                    .HasFilter("([UTI] IS NOT NULL)");

                entity.Property(e => e.DealIdSet)
                    .IsRequired()
                    .HasMaxLength(20);

                // AccountingType defaults to FairValue, which is also its sentinel, and is stored
                // through SimpleEnumEntityConverter.
                entity.Property(e => e.AccountingType)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eAccountingType.FairValue)
                    .HasSentinel(eAccountingType.FairValue)
                    .HasConversion(new SimpleEnumEntityConverter<eAccountingType>());

                // Agreement is required, converted by EnumEntityConverter, and has no default.
                entity.Property(e => e.Agreement)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasConversion(new EnumEntityConverter<eAgreement>());

                entity.Property(e => e.AlternateId).HasMaxLength(50);

                entity.Property(e => e.AssetClass)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eAssetClass>());

                // Audit is required and capped at 200 characters.
                entity.Property(e => e.Audit)
                    .IsRequired()
                    .HasMaxLength(200);

                entity.Property(e => e.Book).HasMaxLength(50);

                entity.Property(e => e.Category1).HasMaxLength(200);

                entity.Property(e => e.Category2).HasMaxLength(100);

                entity.Property(e => e.Category3).HasMaxLength(100);

                entity.Property(e => e.Category4).HasMaxLength(100);

                // CFI is a fixed-width nchar(6).
                entity.Property(e => e.CFI)
                    .HasColumnName("CFI")
                    .HasMaxLength(6)
                    .IsFixedLength();

                // Commit_Date, Last_Update, ValidFrom and ValidUntil are SQL datetime. That type
                // rounds to .000, .003 or .007 of a second and only accepts years from 1753 on, so
                // a DateTime left at DateTime.MinValue cannot be saved.
                entity.Property(e => e.Commit_Date)
                    .HasColumnName("Commit_Date")
                    .HasColumnType("datetime");

                entity.Property(e => e.CounterpartyId)
                    .IsRequired()
                    .HasMaxLength(50);

                // CSAId is required, so every deal names a CSA that must exist for the
                // FK_Deals_CSA constraint.
                entity.Property(e => e.CSAId)
                    .IsRequired()
                    .HasColumnName("CSAId")
                    .HasMaxLength(50);

                entity.Property(e => e.Description)
                    .IsRequired()
                    .HasMaxLength(500);

                entity.Property(e => e.Discount).HasMaxLength(50);

                // EIR and Impairment use numeric(18, 6).
                entity.Property(e => e.EIR)
                    .HasColumnName("EIR")
                    .HasColumnType("numeric(18, 6)");

                entity.Property(e => e.Event).HasMaxLength(50);

                entity.Property(e => e.Impairment).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.Last_Update)
                    .HasColumnName("Last_Update")
                    .HasColumnType("datetime");

                // Main_CCY is a required fixed-width 3-character column, padded if shorter.
                entity.Property(e => e.Main_CCY)
                    .IsRequired()
                    .HasColumnName("Main_CCY")
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Maturity).HasColumnType("date");

                entity.Property(e => e.Notional).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.PartyId)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.PricingType).HasMaxLength(50);

                // Product is required and converted by EnumEntityConverter with no default.
                entity.Property(e => e.Product)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasConversion(new EnumEntityConverter<eProductClass>());

                // Saved_By is the 20-character user key of whoever saved the row; it must match an
                // existing user because of FK_Deals_Users.
                entity.Property(e => e.Saved_By)
                    .IsRequired()
                    .HasColumnName("Saved_By")
                    .HasMaxLength(20);

                // Unlike seniority on bonds and credit events, deal Seniority has no IsRequired
                // and no default. It can be null when the property type allows it.
                entity.Property(e => e.Seniority)
                    .HasMaxLength(10)
                    .HasConversion(new SimpleEnumEntityConverter<eSeniority>());

                // Status defaults to eDealStatus.Simulation, which is also its sentinel.
                entity.Property(e => e.Status)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eDealStatus.Simulation)
                    .HasSentinel(eDealStatus.Simulation)
                    .HasConversion(new SimpleEnumEntityConverter<eDealStatus>());

                entity.Property(e => e.TradingVenueDealId).HasMaxLength(50);

                // TradingVenueMIC is an optional fixed-width 4-character column, sized like the
                // trading venue key it refers to.
                entity.Property(e => e.TradingVenueMIC)
                    .HasColumnName("TradingVenueMIC")
                    .HasMaxLength(4)
                    .IsFixedLength();

                // Type is required and converted by EnumEntityConverter with no default.
                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasConversion(new EnumEntityConverter<eDealType>());

                entity.Property(e => e.Underlying).HasMaxLength(50);

                entity.Property(e => e.UTI)
                    .HasColumnName("UTI")
                    .HasMaxLength(100);

                // ValidFrom and ValidUntil are ordinary columns written by the application. Unlike
                // the period columns of the temporal tables below, the server does not maintain
                // them.
                entity.Property(e => e.ValidFrom).HasColumnType("datetime");

                entity.Property(e => e.ValidUntil).HasColumnType("datetime");

                // Counterparty and Party are separate relationships, each with its own collection
                // on the principal side (DealsCounterparty, DealsParty). Each foreign key fills
                // only its own collection.
                entity.HasOne(d => d.Counterparty)
                    .WithMany(p => p.DealsCounterparty)
                    .HasForeignKey(d => d.CounterpartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Deals_Counterparty");

                entity.HasOne(d => d.CSA)
                    .WithMany(p => p.Deals)
                    .HasForeignKey(d => d.CSAId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Deals_CSA");

                // DefinitionId links each deal to a deal definition, with ClientSetNull on delete.
                entity.HasOne(d => d.DealDefinition)
                    .WithMany(p => p.Deals)
                    .HasForeignKey(d => d.DefinitionId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Deals_DealDefinition");

                // Party uses ClientSetNull like Counterparty. PartyId is required, so a party with
                // stored deals cannot be deleted.
                entity.HasOne(d => d.Party)
                    .WithMany(p => p.DealsParty)
                    .HasForeignKey(d => d.PartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Deals_Party");

                entity.HasOne(d => d.User)
                    .WithMany(p => p.Deals)
                    .HasForeignKey(d => d.Saved_By)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Deals_Users");

                // Relation avec TradingVenues
                entity.HasOne(d => d.TradingVenue)
                    .WithMany(p => p.Deals)
                    .HasForeignKey(d => d.TradingVenueMIC)
                    .HasConstraintName("FK_Deals_TradingVenue");
            });

            // Deliverable swap future types are keyed by Name, up to 20 characters, with the
            // constraint named PK_DeliverableSwapFutureTypes.
            modelBuilder.Entity<MELVIFENDeliverableSwapFutureType>(entity =>
            {
                entity.HasKey(e => e.Name)
                    .HasName("PK_DeliverableSwapFutureTypes");

                entity.Property(e => e.Name).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Calendar).HasMaxLength(20);

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                // Maturity is required but has no length or type configured here, so its column
                // follows the type's convention.
                entity.Property(e => e.Maturity).IsRequired();

                entity.Property(e => e.Nominal).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.SpanCode).HasMaxLength(10);

                entity.Property(e => e.Underlying)
                    .IsRequired()
                    .HasMaxLength(20);

                // The exchange relationship uses ClientSetNull, like the other future types.
                entity.HasOne(d => d.ExchangeNavigation)
                    .WithMany(p => p.DeliverableSwapFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_DeliverableSwapFutureTypes_Exchanges");
            });

            // Each deliverable swap future is one type Name plus a fixed 3-character Expiry code.
            modelBuilder.Entity<MELVIFENDeliverableSwapFuture>(entity =>
            {
                entity.HasKey(e => new { e.Name, e.Expiry });

                entity.Property(e => e.Name).HasMaxLength(20);

                entity.Property(e => e.Expiry)
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Coupon).HasColumnType("numeric(18, 6)");

                // Name is a key part and also the foreign key to the type. It cannot be nulled, so
                // deleting a tracked type while its tracked futures remain is refused.
                entity.HasOne(d => d.DeliverableSwapFutureType)
                    .WithMany(p => p.DeliverableSwapFutures)
                    .HasForeignKey(d => d.Name)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_DeliverableSwapFutures_DeliverableSwapFutureTypes");
            });

            // Dividends are keyed by Stock and Ex_Date, allowing one dividend per stock per
            // ex-date.
            modelBuilder.Entity<MELVIFENDividend>(entity =>
            {
                entity.HasKey(e => new { e.Stock, e.Ex_Date });

                entity.Property(e => e.Stock).HasMaxLength(50);

                entity.Property(e => e.Ex_Date)
                    .HasColumnName("Ex_Date")
                    .HasColumnType("date");

                entity.Property(e => e.Pay_Date)
                    .HasColumnName("Pay_Date")
                    .HasColumnType("date");

                // Value keeps 8 decimals, leaving 10 integer digits.
                entity.Property(e => e.Value).HasColumnType("numeric(18, 8)");

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                // Stock is a key part referring to an equity name; ClientSetNull cannot clear it.
                entity.HasOne(d => d.Equity)
                    .WithMany(p => p.Dividends)
                    .HasForeignKey(d => d.Stock)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Dividends_Equities");
            });

            // Equities are keyed by Name, up to 50 characters, which is the length used by the
            // Stock and Equity columns that refer to them.
            modelBuilder.Entity<MELVIFENEquity>(entity =>
            {
                entity.HasKey(e => e.Name)
                    .HasName("PK_Equities");

                entity.Property(e => e.Name).HasMaxLength(50);

                entity.Property(e => e.BloombergCode).HasMaxLength(20);

                entity.Property(e => e.Counterparty).HasMaxLength(50);

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.EODCode)
                    .HasColumnName("EODCode")
                    .HasMaxLength(20);

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.ExchangeCode).HasMaxLength(20);

                entity.Property(e => e.ISIN)
                    .HasColumnName("ISIN")
                    .HasMaxLength(12)
                    .IsFixedLength();

                entity.Property(e => e.ReutersCode).HasMaxLength(20);

                // Size is required, converted by SimpleEnumEntityConverter, and has no default.
                entity.Property(e => e.Size)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eCapitalizationSize>());

                // FiscalYear is a fixed-width 3-character column. Each month's converted text is
                // held at 3 characters, padded with spaces if shorter. DEC is both default and
                // sentinel.
                entity.Property(e => e.FiscalYear)
                    .IsRequired()
                    .IsFixedLength()
                    .HasMaxLength(3)
                    .HasDefaultValue(eMonth.DEC)
                    .HasSentinel(eMonth.DEC)
                    .HasConversion(new SimpleEnumEntityConverter<eMonth>());

                // Scaling and Digits have server defaults of 1 and 2. If their types are
                // non-nullable numbers, a value of 0 at insert counts as unset and the server
                // default is stored instead.
                entity.Property(e => e.Scaling)
                    .HasDefaultValueSql("(1)");

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eEquityType.Stock)
                    .HasSentinel(eEquityType.Stock)
                    .HasConversion(new SimpleEnumEntityConverter<eEquityType>());

                entity.Property(e => e.Digits)
                    .IsRequired()
                    .HasDefaultValueSql("(2)");

                entity.Property(e => e.SpanCode).HasMaxLength(20);

                // No delete behavior is given for the issuing counterparty. Whether the convention
                // applies Cascade or ClientSetNull depends on whether the Counterparty column is
                // required in the entity type, which this block leaves open.
                entity.HasOne(d => d.CounterpartyNavigation)
                    .WithMany(p => p.Equities)
                    .HasForeignKey(d => d.Counterparty)
                    .HasConstraintName("FK_Equities_Counterparties");

                // Exchange is required and uses ClientSetNull, so a venue cannot be deleted while
                // stored equities list it.
                entity.HasOne(d => d.TradingVenue)
                    .WithMany(p => p.Equities)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Equities_Exchanges");
            });

            // Options on equity futures are keyed by ExchangeCode rather than by name, with the
            // constraint named PK_EquityFutureOptionTypes.
            modelBuilder.Entity<MELVIFENEquityFutureOptionType>(entity =>
            {
                entity.HasKey(e => e.ExchangeCode)
                    .HasName("PK_EquityFutureOptionTypes");

                entity.Property(e => e.ExchangeCode).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.ExpiryRule)
                    .IsRequired()
                    .HasMaxLength(100);

                entity.Property(e => e.FutureName)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.OptionStyle)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eOptionStyle>());

                // Priority gets the server default 1 when it is at its sentinel at insert.
                entity.Property(e => e.Priority)
                    .HasDefaultValueSql("((1))");

                entity.Property(e => e.SpanCode)
                    .IsRequired()
                    .HasMaxLength(10);

                // FutureName, 50 characters, refers to the Name key of equity future types.
                entity.HasOne(d => d.EquityFutureType)
                    .WithMany(p => p.EquityFutureOptionTypes)
                    .HasForeignKey(d => d.FutureName)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EquityFutureOptionTypes_EquityFutureTypes_");
            });

            // Equity future types are keyed by Name and reference both a trading venue and an
            // underlying equity.
            modelBuilder.Entity<MELVIFENEquityFutureType>(entity =>
            {
                entity.HasKey(e => e.Name)
                    .HasName("PK_EquityFutureTypes");

                entity.Property(e => e.Name).HasMaxLength(50);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Calendar)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Equity)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.ExchangeCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.ExpiryRule).HasMaxLength(100);

                entity.Property(e => e.Gap).IsRequired();

                entity.Property(e => e.Settlement)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eSettlement>());

                entity.Property(e => e.Size).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.SpanCode).HasMaxLength(100);

                entity.Property(e => e.SpanCombinedCode).HasMaxLength(10);

                // UnderlyingType defaults to eEquityFutureType.Equity, which is also its sentinel.
                entity.Property(e => e.UnderlyingType)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eEquityFutureType.Equity)
                    .HasSentinel(eEquityFutureType.Equity)
                    .HasConversion(new SimpleEnumEntityConverter<eEquityFutureType>());

                entity.HasOne(d => d.ExchangeNavigation)
                    .WithMany(p => p.EquityFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EquityFutureTypes_Exchanges");

                // Equity is a required 50-character column holding the underlying equity's name,
                // with ClientSetNull on delete.
                entity.HasOne(d => d.EquityNavigation)
                    .WithMany(p => p.EquityFutureTypes)
                    .HasForeignKey(d => d.Equity)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EquityFutureTypes_Equities");
            });

            // Index constituents are keyed by Stock, Index and Date, so each stock appears once
            // per index per date.
            modelBuilder.Entity<MELVIFENEquityIndexConstituent>(entity =>
            {
                entity.HasKey(e => new { e.Stock, e.Index, e.Date })
                    .HasName("PK_EquityIndexConstituents");

                // The primary key leads with Stock, so it cannot serve a lookup of all
                // constituents of one index. IX_EquityIndexConstituents_Index covers that lookup.
                entity.HasIndex(e => e.Index)
                    .HasDatabaseName("IX_EquityIndexConstituents_Index");

                entity.Property(e => e.Stock).HasMaxLength(50);

                entity.Property(e => e.Index).HasMaxLength(50);

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Weight).HasColumnType("numeric(18, 8)");

                // Stock and Index are two relationships with separate collections,
                // StockConstituents and IndexConstituents. Both columns are key parts, so
                // ClientSetNull cannot clear either.
                entity.HasOne(d => d.EquityStock)
                    .WithMany(p => p.StockConstituents)
                    .HasForeignKey(d => d.Stock)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EquityIndexConstituents_Stock");

                entity.HasOne(d => d.EquityIndex)
                    .WithMany(p => p.IndexConstituents)
                    .HasForeignKey(d => d.Index)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EquityIndexConstituents_Index");
            });

            // Listed equity option types are keyed by ExchangeCode and tied to one underlying
            // equity through Stock.
            modelBuilder.Entity<MELVIFENEquityListedOptionType>(entity =>
            {
                entity.HasKey(e => e.ExchangeCode)
                    .HasName("PK_EquityListedOptionTypes");

                entity.Property(e => e.ExchangeCode).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.ExpiryRule)
                    .IsRequired()
                    .HasMaxLength(100);

                entity.Property(e => e.Stock)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.OptionStyle)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eOptionStyle>());

                entity.Property(e => e.Priority)
                    .HasDefaultValueSql("((1))");

                // Size gets the server default 100 and Priority gets 1, each when at its sentinel
                // at insert.
                entity.Property(e => e.Size)
                    .HasDefaultValueSql("((100))");

                entity.Property(e => e.SpanCode)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.HasOne(d => d.Equity)
                    .WithMany(p => p.EquityListedOptionTypes)
                    .HasForeignKey(d => d.Stock)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EquityListedOptionTypes_Equities");
            });

            // Splits are keyed by Stock and Date. Ratio keeps 8 decimals.
            modelBuilder.Entity<MELVIFENEquitySplit>(entity =>
            {
                entity.HasKey(e => new { e.Stock, e.Date })
                    .HasName("PK_EquitySplits");

                entity.Property(e => e.Stock).HasMaxLength(50);

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Ratio).HasColumnType("numeric(18, 8)");

                entity.HasOne(d => d.Equity)
                    .WithMany(p => p.Splits)
                    .HasForeignKey(d => d.Stock)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EquitySplits_Equities");
            });

            // Daily closes are keyed by Date and Code. Code refers to the 20-character key of
            // ErisSwapFutures.
            modelBuilder.Entity<MELVIFENErisSwapFutureClose>(entity =>
            {
                entity.HasKey(e => new { e.Date, e.Code })
                    .HasName("PK_ErisSwapFutureCloses");

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Code).HasMaxLength(20);

                // numeric(18, 10) leaves only 8 integer digits, so CashBalance, NPV and PAI must
                // each stay below 100000000 in magnitude or the save fails.
                entity.Property(e => e.CashBalance).HasColumnType("numeric(18, 10)");

                entity.Property(e => e.NPV)
                    .HasColumnName("NPV")
                    .HasColumnType("numeric(18, 10)");

                entity.Property(e => e.PAI)
                    .HasColumnName("PAI")
                    .HasColumnType("numeric(18, 10)");

                entity.HasOne(d => d.ErisSwapFuture)
                    .WithMany(p => p.ErisSwapFutureCloses)
                    .HasForeignKey(d => d.Code)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ErisSwapFutureCloses_ErisSwapFutures");
            });

            // Eris swap future types are keyed by Type, up to 20 characters.
            modelBuilder.Entity<MELVIFENErisSwapFutureType>(entity =>
            {
                entity.HasKey(e => e.Type)
                    .HasName("PK_ErisSwapFutureTypes");

                entity.Property(e => e.Type).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.Calendar).HasMaxLength(20);

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.Maturity).HasMaxLength(10);

                entity.Property(e => e.Nominal).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.SpanCode).HasMaxLength(10);

                entity.Property(e => e.Underlying)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.HasOne(d => d.ExchangeNavigation)
                    .WithMany(p => p.ErisSwapFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ErisSwapFutureTypes_Exchanges");
            });

            // Eris swap futures are keyed by Code. Type, a required 20-character column, names
            // their future type.
            modelBuilder.Entity<MELVIFENErisSwapFuture>(entity =>
            {
                entity.HasKey(e => e.Code)
                    .HasName("PK_ErisSwapFutures");

                entity.Property(e => e.Code).HasMaxLength(20);

                entity.Property(e => e.Coupon).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.EndDate).HasColumnType("date");

                entity.Property(e => e.ShortName)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.StartDate).HasColumnType("date");

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.HasOne(d => d.ErisSwapFutureType)
                    .WithMany(p => p.ErisSwapFutures)
                    .HasForeignKey(d => d.Type)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ErisSwapFutures_ErisSwapFutureTypes");
            });

            // Exposure limits take their key from EF's convention. Agreement is optional and
            // converted by EnumEntityConverter.
            modelBuilder.Entity<MELVIFENExposureLimit>(entity =>
            {
                entity.Property(e => e.Agreement)
                    .HasMaxLength(50)
                    .HasConversion(new EnumEntityConverter<eAgreement>());

                entity.Property(e => e.CounterpartyId)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.CSAId)
                    .HasColumnName("CSAId")
                    .HasMaxLength(50);

                entity.Property(e => e.Limit).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.Maturity)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.PartyId)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.HasOne(d => d.Counterparty)
                    .WithMany(p => p.ExposureLimitsCounterparty)
                    .HasForeignKey(d => d.CounterpartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ExposureLimits_Counterparty");

                // CSAId is optional and no delete behavior is given, so the convention chooses one
                // according to whether the property is required.
                entity.HasOne(d => d.CSA)
                    .WithMany(p => p.ExposureLimits)
                    .HasForeignKey(d => d.CSAId)
                    .HasConstraintName("FK_ExposureLimits_CSA");

                // PartyId and CounterpartyId each form their own relationship with its own
                // collection.
                entity.HasOne(d => d.Party)
                    .WithMany(p => p.ExposureLimitsParty)
                    .HasForeignKey(d => d.PartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ExposureLimits_Party");
            });

            // Fixings are keyed by Date and Underlying, so there is one value per underlying per
            // day, kept to 8 decimals.
            modelBuilder.Entity<MELVIFENFixing>(entity =>
            {
                entity.HasKey(e => new { e.Date, e.Underlying });

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Underlying).HasMaxLength(50);

                entity.Property(e => e.Value).HasColumnType("numeric(18, 8)");
            });

            // Floating licenses use a conventional Id key of up to 50 characters, the same length
            // as User.FloatingLicenseId.
            modelBuilder.Entity<MELVIFENFloatingLicense>(entity =>
            {
                entity.Property(e => e.Id).HasMaxLength(50);
            });

            // Folders are keyed by FolderId and form a tree through ParentId.
            modelBuilder.Entity<MELVIFENFolder>(entity =>
            {
                entity.HasKey(e => e.FolderId);

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(50);

                // Each folder's Parent is another folder. Deleting a tracked parent makes EF set
                // ParentId to null on its tracked children instead of deleting them.
                entity.HasOne(d => d.Parent)
                    .WithMany(p => p.Children)
                    .HasForeignKey(d => d.ParentId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Folders_Folders");
            });

            // Options on FX futures are keyed by ExchangeCode. FutureName, 20 characters, matches
            // the FX future type key.
            modelBuilder.Entity<MELVIFENFxFutureOptionType>(entity =>
            {
                entity.HasKey(e => e.ExchangeCode)
                    .HasName("PK_FxFutureOptionTypes");

                entity.Property(e => e.ExchangeCode).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.ExpiryRule)
                    .IsRequired()
                    .HasMaxLength(100);

                entity.Property(e => e.FutureName)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.OptionStyle)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eOptionStyle>());

                entity.Property(e => e.Priority)
                    .HasDefaultValueSql("((1))");

                entity.Property(e => e.SpanCode)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.HasOne(d => d.FxFutureType)
                    .WithMany(p => p.FxFutureOptionTypes)
                    .HasForeignKey(d => d.FutureName)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_FxFutureOptionTypes_FxFutureTypes");
            });

            // FX future types are keyed by Name, up to 20 characters, with the constraint named
            // PK_FxFutureTypes.
            modelBuilder.Entity<MELVIFENFxFutureType>(entity =>
            {
                entity.HasKey(e => e.Name)
                    .HasName("PK_FxFutureTypes");

                entity.Property(e => e.Name).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(10);

                // DOM and FOR are required fixed-width 3-character columns.
                entity.Property(e => e.DOM)
                    .IsRequired()
                    .HasColumnName("DOM")
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.ExpiryCalendar)
                    .IsRequired()
                    .HasMaxLength(20);

                // ExpiryGap and OptionExpiryGap are required and have no default.
                entity.Property(e => e.ExpiryGap).IsRequired();

                entity.Property(e => e.FOR)
                    .IsRequired()
                    .HasColumnName("FOR")
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Nominal).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.OptionExpiryGap).IsRequired();

                entity.Property(e => e.ReutersCode).HasMaxLength(10);

                entity.Property(e => e.Settlement)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eSettlement>());

                entity.Property(e => e.SpanCode).HasMaxLength(100);

                entity.Property(e => e.SpanCombinedCode).HasMaxLength(10);

                // DeliveryRule and ExpiryRule carry server-default rule text, stored verbatim when
                // the value is null at insert.
                entity.Property(e => e.DeliveryRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M)')");

                entity.Property(e => e.ExpiryRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M).Add(-2B)')");

                // The exchange relationship uses ClientSetNull.
                entity.HasOne(d => d.TradingVenue)
                    .WithMany(p => p.FxFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_FxFutureTypes_Exchanges");
            });

            // FX fixings map to FXFixings and are keyed by Date, Ref and FX, with one 8-decimal
            // Value each.
            modelBuilder.Entity<CRZFXFixing>(entity =>
            {
                entity.HasKey(e => new { e.Date, e.Ref, e.FX })
                    .HasName("PK_FXFixings");

                entity.ToTable("FXFixings");

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Ref).HasMaxLength(50);

                entity.Property(e => e.FX)
                    .HasColumnName("FX")
                    .HasMaxLength(50);

                entity.Property(e => e.Value).HasColumnType("numeric(18, 8)");
            });

            // Log rows map to table Log and take a conventional key.
            modelBuilder.Entity<MELVIFENLog>(entity =>
            {
                entity.ToTable("Log");

                // Date uses SQL datetime, with the rounding and range rules noted for deals.
                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.IP)
                    .HasColumnName("IP")
                    .HasMaxLength(20);

                entity.Property(e => e.MachineName).HasMaxLength(50);

                entity.Property(e => e.UserDomainName).HasMaxLength(50);

                entity.Property(e => e.UserId)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.UserName).HasMaxLength(50);

                entity.Property(e => e.Version).HasMaxLength(10);

                // UserId is required and uses ClientSetNull, so a user with stored log rows cannot
                // be deleted.
                entity.HasOne(d => d.User)
                    .WithMany(p => p.Log)
                    .HasForeignKey(d => d.UserId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Log_Users");
            });

            // Market data is keyed by superset, set, date, name and type, so one row holds one
            // named item of one type per set and day.
            modelBuilder.Entity<MELVIFENMarketData>(entity =>
            {
                entity.HasKey(e => new { e.SuperSet, e.Set_, e.Date, e.Name, e.Type });

                // The key leads with SuperSet. IX_MarketData_Type_Name serves lookups by Type and
                // Name across all sets and dates.
                entity.HasIndex(e => new { e.Type, e.Name })
                    .HasDatabaseName("IX_MarketData_Type_Name");

                // A row inserted without a superset gets 'MELVIFEN' from the server. Because
                // SuperSet plus Set_ is also the foreign key, that set must exist under that
                // superset.
                entity.Property(e => e.SuperSet)
                    .HasMaxLength(20)
                    .HasDefaultValueSql("('MELVIFEN')");

                entity.Property(e => e.Set_)
                    .HasColumnName("Set_")
                    .HasMaxLength(20);

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Name).HasMaxLength(50);

                // Type is a key part stored through EnumEntityConverter in at most 20 characters.
                entity.Property(e => e.Type)
                    .HasMaxLength(20)
                    .HasConversion(new EnumEntityConverter<eMarketDataType>());

                // CCY is required and allows up to 5 characters, unlike the fixed 3-character
                // currency columns.
                entity.Property(e => e.CCY)
                    .IsRequired()
                    .HasColumnName("CCY")
                    .HasMaxLength(5);

                // Data is required and has no length set, so its size follows the type's
                // convention.
                entity.Property(e => e.Data).IsRequired();

                entity.Property(e => e.Last_Update)
                    .HasColumnName("Last_Update")
                    .HasColumnType("datetime");

                entity.Property(e => e.Provider).HasMaxLength(20);

                // The set link uses SuperSet and Set_ in the same order as MarketDataSet's key.
                // Both are key parts here, so ClientSetNull cannot clear them.
                entity.HasOne(d => d.MarketDataSet)
                    .WithMany(p => p.MarketData)
                    .HasForeignKey(d => new { d.SuperSet, d.Set_ })
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MarketData_MarketDataSets");
            });

            // Market data audits take a conventional key. Their columns are all required, and
            // SuperSet with Set_ must name an existing set.
            modelBuilder.Entity<MELVIFENMarketDataAudit>(entity =>
            {
                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Provider)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Set_)
                    .IsRequired()
                    .HasColumnName("Set_")
                    .HasMaxLength(20);

                entity.Property(e => e.SuperSet)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.TimeStamp).HasColumnType("datetime");

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.UserId)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.HasOne(d => d.MarketDataSet)
                    .WithMany(p => p.MarketDataAudits)
                    .HasForeignKey(d => new { d.SuperSet, d.Set_ })
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MarketDataAudits_MarketDataSets");
            });

            // Market data sets are keyed by SuperSet and Set_, each up to 20 characters.
            modelBuilder.Entity<MELVIFENMarketDataSet>(entity =>
            {
                entity.HasKey(e => new { e.SuperSet, e.Set_ });

                // IX_MarketDataSets_ParentSet serves lookups of a set's children, which match on
                // SuperSet and Parent.
                entity.HasIndex(e => new { e.SuperSet, e.Parent })
                    .HasDatabaseName("IX_MarketDataSets_ParentSet");

                // SuperSet is a key part with the same server default as in market data.
                entity.Property(e => e.SuperSet)
                    .HasMaxLength(20)
                    .HasDefaultValueSql("('MELVIFEN')");

                entity.Property(e => e.Set_)
                    .HasColumnName("Set_")
                    .HasMaxLength(20);

                entity.Property(e => e.CutOffTime).HasColumnType("numeric(18, 6)");

                // Parent is required. Because the parent link pairs it with the set's own
                // SuperSet, every set's parent must be a set of the same superset.
                entity.Property(e => e.Parent)
                    .IsRequired()
                    .HasMaxLength(20);

                // The self-reference fills Children on the parent. The foreign-key columns are
                // required, so a parent with stored children cannot be deleted.
                entity.HasOne(d => d.ParentSet)
                    .WithMany(p => p.Children)
                    .HasForeignKey(d => new { d.SuperSet, d.Parent })
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MarketDataSets_MarketDataSets");
            });

            // Notifications take a conventional key; Message and Type are required.
            modelBuilder.Entity<MELVIFENNotification>(entity =>
            {
                entity.Property(e => e.Message).IsRequired();

                entity.Property(e => e.TimeStamp).HasColumnType("datetime");

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.UserId)
                    .IsRequired()
                    .HasMaxLength(20);

                // Each notification names a user by UserId, with ClientSetNull on delete.
                entity.HasOne(d => d.User)
                    .WithMany(p => p.Notifications)
                    .HasForeignKey(d => d.UserId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Notifications_Users");
            });

            // Portfolio results use an eleven-part key: product, party, book, counterparty,
            // agreement, CSA, type, superset, set, date and scenario. All of these must be
            // non-null for every row.
            modelBuilder.Entity<MELVIFENPortfolioResult>(entity =>
            {
                entity.HasKey(e => new { e.Product, e.PartyId, e.Book, e.CounterpartyId, e.Agreement, e.CSAId, e.Type, e.SuperSet, e.Set_, e.Date, e.Scenario })
                    .HasName("PK_PortfolioResults");

                // IX_PortfolioResults serves lookups by type, market data set, date and scenario,
                // which the key does not lead with.
                entity.HasIndex(e => new { e.Type, e.SuperSet, e.Set_, e.Date, e.Scenario })
                    .HasDatabaseName("IX_PortfolioResults");

                // Product is a key part defaulting to eProductClass.Unknown, which is also its
                // sentinel, converted by EnumEntityConverter.
                entity.Property(e => e.Product)
                    .HasMaxLength(50)
                    .HasDefaultValue(eProductClass.Unknown)
                    .HasSentinel(eProductClass.Unknown)
                    .HasConversion(new EnumEntityConverter<eProductClass>());

                entity.Property(e => e.PartyId).HasMaxLength(50);

                // Book is capped at 10 characters here, while Deals.Book allows 50. A book name
                // longer than 10 fits a deal but not a result row.
                entity.Property(e => e.Book).HasMaxLength(10);

                entity.Property(e => e.CounterpartyId).HasMaxLength(50);

                entity.Property(e => e.Agreement)
                    .HasMaxLength(50)
                    .HasConversion(new EnumEntityConverter<eAgreement>());

                entity.Property(e => e.CSAId)
                    .HasColumnName("CSAId")
                    .HasMaxLength(50);

                entity.Property(e => e.Type).HasMaxLength(50);

                entity.Property(e => e.SuperSet).HasMaxLength(20);

                entity.Property(e => e.Set_)
                    .HasColumnName("Set_")
                    .HasMaxLength(20);

                entity.Property(e => e.Date).HasColumnType("date");

                // Scenario is a key part with the server default 'Base'.
                entity.Property(e => e.Scenario)
                    .HasMaxLength(50)
                    .HasDefaultValueSql("('Base')");

                // ResCcy is a required fixed-width 3-character column.
                entity.Property(e => e.ResCcy)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Result).IsRequired();

                entity.HasOne(d => d.Counterparty)
                    .WithMany(p => p.PortfolioResultsCounterparty)
                    .HasForeignKey(d => d.CounterpartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_PortfolioResults_Counterparty");

                entity.HasOne(d => d.CSA)
                    .WithMany(p => p.PortfolioResults)
                    .HasForeignKey(d => d.CSAId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_PortfolioResults_CSA");

                entity.HasOne(d => d.Party)
                    .WithMany(p => p.PortfolioResultsParty)
                    .HasForeignKey(d => d.PartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_PortfolioResults_Party");

                // SuperSet and Set_ must name an existing market data set. Being key parts, they
                // cannot be nulled by ClientSetNull.
                entity.HasOne(d => d.MarketDataSet)
                    .WithMany(p => p.PortfolioResults)
                    .HasForeignKey(d => new { d.SuperSet, d.Set_ })
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_PortfolioResults_MarketDataSet");
            });

            // Portfolios are keyed by Name and PartyId, so the same name can exist once per party.
            modelBuilder.Entity<MELVIFENPortfolio>(entity =>
            {
                entity.HasKey(e => new { e.Name, e.PartyId })
                    .HasName("PK_Portfolios");

                // IX_Portfolios_Parent serves lookups of a portfolio's children by ParentName and
                // PartyId.
                entity.HasIndex(e => new { e.ParentName, e.PartyId })
                    .HasDatabaseName("IX_Portfolios_Parent");

                entity.Property(e => e.Name).HasMaxLength(20);

                entity.Property(e => e.PartyId).HasMaxLength(50);

                entity.Property(e => e.ParentName).HasMaxLength(20);

                // The parent link pairs ParentName with the portfolio's own PartyId, so a parent
                // must belong to the same party. No delete behavior is given, so the convention
                // decides it from whether ParentName is required.
                entity.HasOne(d => d.Parent)
                    .WithMany(p => p.Children)
                    .HasForeignKey(d => new { d.ParentName, d.PartyId })
                    .HasConstraintName("FK_Portfolios_ToPortfolios");
            });

            // Ratings are keyed by ID, Date, Agency and Seniority, so there is one rating per
            // entity, agency and seniority per day.
            modelBuilder.Entity<MELVIFENRating>(entity =>
            {
                entity.HasKey(e => new { e.ID, e.Date, e.Agency, e.Seniority });

                entity.Property(e => e.ID)
                    .HasColumnName("ID")
                    .HasMaxLength(20);

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Agency).HasMaxLength(10);

                // Seniority is a key part converted by SimpleEnumEntityConverter, with no default.
                entity.Property(e => e.Seniority)
                    .HasMaxLength(10)
                    .HasConversion(new SimpleEnumEntityConverter<eSeniority>());

                entity.Property(e => e.Rating)
                    .IsRequired()
                    .HasMaxLength(10);

            });
            
            // Risk limits take a conventional key. Type is required and converted by
            // EnumEntityConverter as eMarketDataType.
            modelBuilder.Entity<MELVIFENRiskLimit>(entity =>
            {
                entity.Property(e => e.CCY)
                    .HasColumnName("CCY")
                    .HasMaxLength(5);

                entity.Property(e => e.Column).HasMaxLength(50);

                entity.Property(e => e.Down).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.Name).HasMaxLength(50);

                entity.Property(e => e.PartyId)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.PortfolioId)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Row).HasMaxLength(50);

                entity.Property(e => e.Table).HasMaxLength(50);

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new EnumEntityConverter<eMarketDataType>());

                entity.Property(e => e.Up).HasColumnType("numeric(18, 6)");

                // PortfolioId and PartyId together must name an existing portfolio. PortfolioId,
                // 20 characters, matches Portfolio.Name.
                entity.HasOne(d => d.Portfolio)
                    .WithMany(p => p.RiskLimits)
                    .HasForeignKey(d => new { d.PortfolioId, d.PartyId })
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_RiskLimits_Portfolios");
            });

            // Roles are keyed by Role, Type and Value, so each role holds one permission per type
            // and value.
            modelBuilder.Entity<MELVIFENRole>(entity =>
            {
                entity.HasKey(e => new { e.Role, e.Type, e.Value });

                entity.Property(e => e.Role).HasMaxLength(50);

                entity.Property(e => e.Type).HasMaxLength(20);

                entity.Property(e => e.Value).HasMaxLength(50);

                // Permission is stored as text and gets the server default 'READ' when null at
                // insert.
                entity.Property(e => e.Permission)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValueSql("('READ')");
            });

            // Security fixings are keyed by Date, Ref and Security. All price columns keep 8
            // decimals.
            modelBuilder.Entity<MELVIFENSecurityFixing>(entity =>
            {
                entity.HasKey(e => new { e.Date, e.Ref, e.Security })
                    .HasName("PK_SecurityFixings");

                entity.Property(e => e.Date).HasColumnType("date");

                entity.Property(e => e.Ref).HasMaxLength(50);

                entity.Property(e => e.Security).HasMaxLength(50);

                entity.Property(e => e.Close).HasColumnType("numeric(18, 8)");

                entity.Property(e => e.High).HasColumnType("numeric(18, 8)");

                entity.Property(e => e.Low).HasColumnType("numeric(18, 8)");

                entity.Property(e => e.Open).HasColumnType("numeric(18, 8)");

                entity.Property(e => e.Settlement).HasColumnType("numeric(18, 8)");

                entity.Property(e => e.VWAP)
                    .HasColumnName("VWAP")
                    .HasColumnType("numeric(18, 8)");
            });

            // Options on short futures are keyed by ExchangeCode. FutureName, 20 characters,
            // matches the short future type key.
            modelBuilder.Entity<MELVIFENShortFutureOptionType>(entity =>
            {
                entity.HasKey(e => e.ExchangeCode)
                    .HasName("PK_ShortFutureOptionTypes");

                entity.Property(e => e.ExchangeCode).HasMaxLength(20);

                entity.Property(e => e.FutureName)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.OptionStyle)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasConversion(new SimpleEnumEntityConverter<eOptionStyle>());


                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.SpanCode)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.ExpiryRule)
                    .IsRequired()
                    .HasMaxLength(100);
                // ExpiryGap is required and has no default.
                entity.Property(e => e.ExpiryGap)
                    .IsRequired();

                entity.HasOne(d => d.ShortFutureType)
                    .WithMany(p => p.ShortFutureOptionTypes)
                    .HasForeignKey(d => d.FutureName)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ShortFutureOptionTypes_ShortFutureTypes");
            });

            // Short future types are keyed by Name, up to 20 characters.
            modelBuilder.Entity<MELVIFENShortFutureType>(entity =>
            {
                entity.HasKey(e => e.Name);

                entity.Property(e => e.Name).HasMaxLength(20);

                entity.Property(e => e.BloombergCode)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.Calendar)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasMaxLength(3)
                    .IsFixedLength();

                entity.Property(e => e.Exchange)
                    .IsRequired()
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.Maturity).IsRequired();

                entity.Property(e => e.Nominal).HasColumnType("numeric(18, 6)");

                entity.Property(e => e.ReutersCode).HasMaxLength(10);

                entity.Property(e => e.SpanCode).HasMaxLength(100);

                entity.Property(e => e.SpanCombinedCode).HasMaxLength(10);

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.Underlying).HasMaxLength(10);

                // The four rule columns each have their own server-default rule text, stored
                // verbatim and capped at 100 characters.
                entity.Property(e => e.DeliveryRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M)')");

                entity.Property(e => e.ExpiryRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M).Add(-2B)')");

                entity.Property(e => e.StartRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M)')");

                entity.Property(e => e.EndRule)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasDefaultValueSql("('IMM(M).Add(3M)')");

                // BBGRecordType defaults to EuriborLike, which is also its sentinel, converted by
                // SimpleEnumEntityConverter.
                entity.Property(e => e.BBGRecordType)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue(eBBGRecordType.EuriborLike)
                    .HasSentinel(eBBGRecordType.EuriborLike)
                    .HasConversion(new SimpleEnumEntityConverter<eBBGRecordType>());

                // The exchange relationship uses ClientSetNull.
                entity.HasOne(d => d.TradingVenue)
                    .WithMany(p => p.ShortFutureTypes)
                    .HasForeignKey(d => d.Exchange)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ShortFutureTypes_Exchanges");
            });

            // Static data is keyed by Name and Type and maps to a SQL Server temporal table.
            modelBuilder.Entity<MELVIFENStaticData>(entity =>
            {
                // IsTemporal makes SQL Server keep every earlier version of each row. EF maps the
                // period columns ValidFrom and ValidTo as shadow properties, which the server
                // fills, and queries can read history through TemporalAsOf and the related
                // temporal operators.
                entity.ToTable("StaticData", b => b.IsTemporal(x =>
                {
                    x.HasPeriodStart("ValidFrom");
                    x.HasPeriodEnd("ValidTo");
                    // Each update or delete moves the previous row version into StaticDataHistory,
                    // so that table keeps growing with every change.
                    x.UseHistoryTable("StaticDataHistory");
                }));

                entity.HasKey(e => new { e.Name, e.Type });

                entity.Property(e => e.Name).HasMaxLength(50);

                entity.Property(e => e.Type).HasMaxLength(20);

                entity.Property(e => e.Data).IsRequired();

                // Last_Update is an ordinary datetime column written by the application, separate
                // from the server-maintained period columns.
                entity.Property(e => e.Last_Update)
                    .HasColumnName("Last_Update")
                    .HasColumnType("datetime");
            });

            // Tasks take a conventional key. Most text columns are required, and Xml has no length
            // limit set here.
            modelBuilder.Entity<MELVIFENTask>(entity =>
            {
                entity.Property(e => e.CompletionTime).HasColumnType("datetime");

                entity.Property(e => e.ComputedBy)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.PartyId)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Perimeter)
                    .IsRequired()
                    .HasMaxLength(500);

                entity.Property(e => e.Priority)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Status)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.SubmissionTime).HasColumnType("datetime");

                entity.Property(e => e.SubmittedBy)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Type)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Xml).IsRequired();

                // ComputedBy and SubmittedBy are two separate relationships to users, each with
                // its own collection (TasksComputedByNavigation, TasksSubmittedByNavigation).
                // Naming both sides is what keeps EF from mixing them up.
                entity.HasOne(d => d.ComputeUser)
                    .WithMany(p => p.TasksComputedByNavigation)
                    .HasForeignKey(d => d.ComputedBy)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tasks_Users2");

                // PartyId is required and uses ClientSetNull.
                entity.HasOne(d => d.Party)
                    .WithMany(p => p.Tasks)
                    .HasForeignKey(d => d.PartyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tasks_Party");

                entity.HasOne(d => d.SubmitUSer)
                    .WithMany(p => p.TasksSubmittedByNavigation)
                    .HasForeignKey(d => d.SubmittedBy)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tasks_Users");
            });

            // Trading venues are keyed by MIC, a fixed 4-character code. The Exchange,
            // TradingVenueMIC and OperatingMIC columns that refer to it share that width.
            modelBuilder.Entity<MELVIFENTradingVenue>(entity =>
            {
                entity.HasKey(e => e.MIC);

                entity.Property(e => e.MIC)
                    .HasColumnName("MIC")
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.BloombergCode).HasMaxLength(10);

                entity.Property(e => e.Entity)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.ExchangeCode).HasMaxLength(10);

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(200);

                entity.Property(e => e.OperatingMIC)
                    .IsRequired()
                    .HasColumnName("OperatingMIC")
                    .HasMaxLength(4)
                    .IsFixedLength();

                entity.Property(e => e.SpanCode).HasMaxLength(10);

                entity.Property(e => e.EODCode).HasMaxLength(10);

                // ClearingMIC has the same width as a MIC, but no relationship is configured on it
                // here.
                entity.Property(e => e.ClearingMIC)
                    .HasMaxLength(4)
                    .IsFixedLength();

                // VenueType is required, converted by SimpleEnumEntityConverter, and has no
                // default.
                entity.Property(e => e.VenueType)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasConversion(new SimpleEnumEntityConverter<eTradingVenueType>());

                // Entity is a required 50-character column naming the venue's owning counterparty.
                entity.HasOne(d => d.EntityNavigation)
                    .WithMany(p => p.TradingVenues)
                    .HasForeignKey(d => d.Entity)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TradingVenues_Counterparties");

                // OperatingMIC is a required self-reference, so each venue points at an existing
                // venue, possibly itself. Its collection on the other end is
                // InverseOperatingMicNavigation.
                entity.HasOne(d => d.OperatingMicNavigation)
                    .WithMany(p => p.InverseOperatingMicNavigation)
                    .HasForeignKey(d => d.OperatingMIC)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TradingVenues_TradingVenues");
            });

            // Users are keyed by UserId, up to 20 characters, the length used by every Saved_By,
            // SubmittedBy, ComputedBy and UserId column above.
            modelBuilder.Entity<MELVIFENUser>(entity =>
            {
                entity.HasKey(e => e.UserId);

                entity.Property(e => e.UserId).HasMaxLength(20);

                entity.Property(e => e.AccessRule);

                entity.Property(e => e.BirthDate).HasColumnType("date");

                entity.Property(e => e.Company)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Defaults);

                entity.Property(e => e.Email).HasMaxLength(50);

                entity.Property(e => e.FirstName)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.FloatingLicenseId).HasMaxLength(50);

                // IsActive gets the server default 1. If the property is a non-nullable bool, an
                // insert holding false is stored as 1, as with HasFloor.
                entity.Property(e => e.IsActive)
                    .IsRequired()
                    .HasDefaultValueSql("((1))");

                entity.Property(e => e.LastName)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.PassportId).HasMaxLength(20);

                entity.Property(e => e.Password)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.Role)
                    .IsRequired()
                    .HasMaxLength(20);

                // FloatingLicenseId is optional and no delete behavior is given, so the convention
                // decides it from whether the property is required.
                entity.HasOne(d => d.FloatingLicense)
                    .WithMany(p => p.Users)
                    .HasForeignKey(d => d.FloatingLicenseId)
                    .HasConstraintName("FK_Users_FloatingLicences");
            });

            // XML files are keyed by Name, Type and FolderId, so one name and type can exist once
            // per folder. Like static data, they map to a temporal table.
            modelBuilder.Entity<MELVIFENXmlFile>(entity =>
            {
                entity.ToTable("XmlFiles", b => b.IsTemporal(x =>
                {
                    x.HasPeriodStart("ValidFrom");
                    x.HasPeriodEnd("ValidTo");
                    // Previous versions of each row go to XmlFilesHistory, and the ValidFrom and
                    // ValidTo period columns are maintained by the server.
                    x.UseHistoryTable("XmlFilesHistory");
                }));

                entity.HasKey(e => new { e.Name, e.Type, e.FolderId });

                entity.Property(e => e.Name).HasMaxLength(50);

                // Type is a key part converted by SimpleEnumEntityConverter, with the stored form
                // capped at 50 characters.
                entity.Property(e => e.Type).HasMaxLength(50).HasConversion(new SimpleEnumEntityConverter<eXmlFileType>());

                entity.Property(e => e.FolderId);

                entity.Property(e => e.Date_Modified)
                    .HasColumnName("Date_Modified")
                    .HasColumnType("datetime");

                entity.Property(e => e.Saved_By)
                    .IsRequired()
                    .HasColumnName("Saved_By")
                    .HasMaxLength(20);

                entity.Property(e => e.Xml).IsRequired();

                // FolderId is a key part and cannot be nulled. Deleting a tracked folder while its
                // tracked files remain is refused.
                entity.HasOne(d => d.Folder)
                    .WithMany(p => p.XmlFiles)
                    .HasForeignKey(d => d.FolderId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_XmlFiles_Folders");

                // Saved_By must name an existing user, as on deals.
                entity.HasOne(d => d.User)
                    .WithMany(p => p.XmlFiles)
                    .HasForeignKey(d => d.Saved_By)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_XmlFiles_Users");
            });

            // Declares the DealIdSequence database sequence. Its first NEXT VALUE FOR returns
            // 15000, and later calls return 15001, 15002 and so on, since no increment is set.
            modelBuilder.HasSequence("DealIdSequence")
                .StartsAt(15000);

        }
    }
}
