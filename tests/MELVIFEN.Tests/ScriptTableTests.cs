using MELVIFEN.Data;
using Microsoft.EntityFrameworkCore;

namespace MELVIFEN.Tests;

public class ScriptTableTests
{
    static readonly MELVIFENFixing[] _fixings =
    [
        new() { Date = new(2024, 3, 28), Underlying = "EURIBOR 6M", Value = 3.851m },
        new() { Date = new(2024, 3, 28), Underlying = "Ca'Foscari", Value = 1.5m },
    ];

    [Fact]
    public void Writes_the_insert_update_merge_and_delete_scripts_of_a_table()
    {
        var table = new ScriptTable<MELVIFENFixing>();

        var insert = table.CreateScript(eScript.INSERT, _fixings);
        var update = table.CreateScript(eScript.UPDATE, _fixings);
        var merge = table.CreateScript(eScript.UPSERT, _fixings);
        var delete = table.CreateScript(eScript.DELETE, _fixings);

        var nl = Environment.NewLine;
        Assert.Equal(
            $"INSERT INTO [dbo].[Fixings] ([Date], [Underlying], [Value]) VALUES{nl}" +
            $"(CAST(N'2024-03-28' AS Date), N'EURIBOR 6M', 3.851),{nl}" +
            $"(CAST(N'2024-03-28' AS Date), N'Ca''Foscari', 1.5);{nl}GO{nl}", insert);
        Assert.StartsWith($"UPDATE [dbo].[Fixings] SET [Value] = 3.851 WHERE [Date] = CAST(N'2024-03-28' AS Date) AND [Underlying] = N'EURIBOR 6M'{nl}", update);
        Assert.StartsWith($"MERGE INTO [dbo].[Fixings] target{nl}", merge);
        Assert.Contains($"ON target.[Date] = source.[Date] AND target.[Underlying] = source.[Underlying]{nl}", merge);
        Assert.Contains($"UPDATE SET target.[Value] = source.[Value]{nl}", merge);
        // one date for both keys: the split is on the date, the names go in a list
        Assert.Equal($"DELETE FROM [dbo].[Fixings] WHERE [Date] = CAST(N'2024-03-28' AS Date) AND [Underlying] IN (N'EURIBOR 6M', N'Ca''Foscari'){nl}GO{nl}", delete);
    }

    [Fact]
    public void Table_names_are_those_of_the_database_model()
    {
        var options = new DbContextOptionsBuilder<MELVIFENDatabaseEntities>().UseSqlServer("Server=none").Options;
        using var context = new MELVIFENDatabaseEntities(options);

        // the prefix goes and the name is pluralised as the database names its tables
        Assert.All(context.Model.GetEntityTypes(), entity => Assert.Equal(
            $"[dbo].[{entity.GetTableName()}]",
            typeof(ScriptTable<>).MakeGenericType(entity.ClrType).GetMethod("GetTableName", [typeof(eDatabaseProvider)])!.Invoke(null, [eDatabaseProvider.SqlServer])));
        Assert.Equal("[dbo].[Deals]", ScriptTable<MELVIFENDeal>.GetTableName(eDatabaseProvider.SqlServer));
        Assert.Equal("[Deals]", ScriptTable<MELVIFENDeal>.GetTableName(eDatabaseProvider.SqLite));
    }

    [Fact]
    public void Tables_with_a_database_key_leave_it_out_of_inserts_and_delete_key_ranges()
    {
        var table = new ScriptTable<MELVIFENNotification>();
        var notes = new[] { 3, 4, 5, 9 }.Select(id => new MELVIFENNotification { Id = id, UserId = "jdoe", Type = "Info", Message = "m", TimeStamp = new(2024, 3, 28, 9, 30, 0) }).ToArray();

        var insert = table.CreateScript(eScript.INSERT, notes);
        var delete = table.CreateScript(eScript.DELETE, notes);

        Assert.StartsWith("INSERT INTO [dbo].[Notifications] ([UserId], [TimeStamp], [Type], [Message]) VALUES", insert);
        Assert.Contains("CAST(N'2024-03-28T09:30:00' AS DateTime)", insert);
        Assert.StartsWith("DELETE FROM [dbo].[Notifications] WHERE ([Id] BETWEEN 3 AND 5 OR [Id] IN (9))", delete);
    }
}
