using MELVIFEN.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace MELVIFEN.Tests;

public class DatabaseEntitiesTests
{
    static IModel BuildModel()
    {
        // No server: building the model reads the mapping only.
        var options = new DbContextOptionsBuilder<MELVIFENDatabaseEntities>()
            .UseSqlServer("Server=none;Database=MELVIFENDatabase")
            .Options;
        using var context = new MELVIFENDatabaseEntities(options);
        return context.Model;
    }

    [Fact]
    public void The_context_maps_52_entity_types_with_their_keys_and_relations()
    {
        var model = BuildModel();

        var types = model.GetEntityTypes().ToArray();
        Assert.Equal(52, types.Length);
        Assert.All(types, t => Assert.NotNull(t.FindPrimaryKey()));

        var marketData = model.FindEntityType(typeof(MELVIFENMarketData))!;
        Assert.Equal(["SuperSet", "Set_", "Date", "Name", "Type"], marketData.FindPrimaryKey()!.Properties.Select(p => p.Name));
        var toSet = Assert.Single(marketData.GetForeignKeys());
        Assert.Equal(typeof(MELVIFENMarketDataSet), toSet.PrincipalEntityType.ClrType);
        Assert.Equal(["SuperSet", "Set_"], toSet.Properties.Select(p => p.Name));

        var task = model.FindEntityType(typeof(MELVIFENTask))!;
        Assert.Equal(["Id"], task.FindPrimaryKey()!.Properties.Select(p => p.Name));
        Assert.Equal(["FK_Tasks_Party", "FK_Tasks_Users", "FK_Tasks_Users2"], task.GetForeignKeys().Select(f => f.GetConstraintName()!).Order());

        Assert.Equal("FXFixings", model.FindEntityType(typeof(CRZFXFixing))!.GetTableName());
        Assert.Equal("Log", model.FindEntityType(typeof(MELVIFENLog))!.GetTableName());
        Assert.Equal("Portfolios", model.FindEntityType(typeof(MELVIFENPortfolio))!.GetTableName());
    }

    [Fact]
    public void Enum_columns_store_the_name_with_spaces_for_the_legacy_converter_and_as_written_for_the_simple_one()
    {
        var deal = BuildModel().FindEntityType(typeof(MELVIFENDeal))!;

        var product = deal.FindProperty(nameof(MELVIFENDeal.Product))!.GetValueConverter()!;
        Assert.Equal("Equity Future Option", product.ConvertToProvider(eProductClass.Equity_Future_Option));
        Assert.Equal(eProductClass.Equity_Future_Option, product.ConvertFromProvider("Equity Future Option"));

        var status = deal.FindProperty(nameof(MELVIFENDeal.Status))!.GetValueConverter()!;
        Assert.Equal("Live", status.ConvertToProvider(eDealStatus.Live));
        Assert.Throws<ArgumentException>(() => status.ConvertFromProvider("Not a status"));
    }

    [Fact]
    public void The_timestamp_converter_keeps_fractional_seconds_and_the_kind()
    {
        var converter = new DateTimeEntityConverter();
        var stamp = new DateTime(2026, 12, 17, 15, 30, 45, 123, DateTimeKind.Utc);
        var loaded = (DateTime)converter.ConvertFromProvider(converter.ConvertToProvider(stamp))!;
        Assert.Equal((stamp, DateTimeKind.Utc), (loaded, loaded.Kind));
    }
}
