using System.Security.Cryptography;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The market data and admin screens (issue 16), headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class MarketDataScreensTests
{
    static AdminViewModel Admin() => new(new MainViewModel(false));

    [Fact]
    public void An_sql_script_adds_a_column_with_its_default_and_an_index_on_the_listed_columns()
    {
        var vm = new CreateSqlScriptViewModel(Admin());
        vm.Table.Value = typeof(MELVIFENBondFutureType);
        vm.Column.Value = "Coupon";
        vm.ColumnType.Value = typeof(decimal?);
        vm.DefaultValue.Value = "0";
        vm.RunCommand.ExecuteSync();
        vm.ScriptType.Value = CreateSqlScriptViewModel.eScriptType.AddIndex;
        vm.Columns.Value = "Name, Exchange";
        vm.RunCommand.ExecuteSync();

        var table = ScriptTable<MELVIFENBondFutureType>.GetTableName(eDatabaseProvider.SqlServer);
        var simple = table.Replace("[dbo].", "").Trim('[', ']');
        Assert.Equal($"ALTER TABLE {table}{Environment.NewLine}ADD [Coupon] NUMERIC (18, 6) CONSTRAINT [DF_{simple}_Coupon] DEFAULT ('0') NOT NULL;{Environment.NewLine}"
            + $"CREATE NONCLUSTERED INDEX [IX_{simple}_Name_Exchange] ON {table}([Name] ASC, [Exchange] ASC);{Environment.NewLine}", vm.Output);
        Assert.Contains("Coupon", vm.Column.EligibleItems!);
        Assert.False(vm.Column.IsEnabled);
    }

    [Fact]
    public void Rsa_keys_are_generated_and_read_back_as_a_key_pair()
    {
        var vm = new GenerateRSAKeysViewModel(Admin());
        vm.RunCommand.ExecuteSync();

        var parts = vm.Output.Split(Environment.NewLine + Environment.NewLine);
        using RSA priv = RSA.Create(), pub = RSA.Create();
        priv.FromXmlString(parts[0]);
        pub.FromXmlString(parts[1]);
        var data = "MELVIFEN"u8.ToArray();
        var signature = priv.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        Assert.True(pub.VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        Assert.Equal(2048, pub.KeySize);
        Assert.Throws<CryptographicException>(() => pub.ExportParameters(true));
    }
}
