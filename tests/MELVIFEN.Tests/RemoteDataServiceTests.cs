using System.Net;
using System.Net.Sockets;
using DevExpress.Data.Filtering;
using Grpc.Core;
using MELVIFEN.Data;
using MELVIFEN.DataServer;
using Microsoft.AspNetCore.Builder;

namespace MELVIFEN.Tests;

/// <summary>
/// The data server stand-in, started on a free local port from an XML file of starting entities,
/// which the user's settings then point at.
/// </summary>
public sealed class DataServerFixture : IDisposable
{
    readonly WebApplication _server;

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public DataServerFixture()
    {
        var port = FreePort();
        var file = Path.Combine(Path.GetTempPath(), $"DataServer{port}.xml");
        File.WriteAllText(file, """
            <Entities>
              <MELVIFENUser><UserId>alice</UserId><Password>secret</Password><FirstName>Alice</FirstName></MELVIFENUser>
              <MELVIFENMarketDataSet><Set_>ROOT</Set_><Parent>ROOT</Parent></MELVIFENMarketDataSet>
              <MELVIFENMarketDataSet><Set_>CHILD</Set_><Parent>ROOT</Parent></MELVIFENMarketDataSet>
              <MELVIFENMarketData><Set_>ROOT</Set_><Date>2026-03-02</Date><Name>EURUSD</Name><Type>FX_Spot</Type><Data>1.08</Data></MELVIFENMarketData>
            </Entities>
            """);
        _server = DataServerHost.Create([file, "--port", port.ToString(), "--MinimalVersion", "99.0"]);
        _server.StartAsync().GetAwaiter().GetResult();
        File.Delete(file);

        Env.UserSettings = new UserSettings { DataService = new IPSettings { Port = port } };
    }

    public void Dispose() => _server.StopAsync().GetAwaiter().GetResult();
}

/// <summary>
/// The remote data service's jobs, through DataService and the real RPCClient against the server
/// stand-in.
/// </summary>
[Collection(nameof(Env))]
public class RemoteDataServiceTests(DataServerFixture server) : IClassFixture<DataServerFixture>
{
    [Fact]
    public void The_user_signs_in_and_a_wrong_password_is_Unauthenticated()
    {
        using DataService service = new("alice", "secret", eDataSource.WebAPI);

        Assert.Equal("Alice", service.User.FirstName);
        var e = Assert.Throws<RpcException>(() => new DataService("alice", "wrong", eDataSource.WebAPI));
        Assert.Equal(StatusCode.Unauthenticated, e.StatusCode);
    }

    [Fact]
    public void The_version_gate_compares_with_the_servers_minimal_version()
    {
        using DataService service = new("alice", "secret", eDataSource.WebAPI);

        var minVersion = new PricerVersion(service.GetMinimalVersion());

        Assert.True(PricerVersion.Current < minVersion);
        Assert.Equal(1, service.NbCallsPerMethod["GetMinimalVersion"]);
    }

    [Fact]
    public void Entities_saved_are_read_back_with_a_filter()
    {
        using DataService service = new("alice", "secret", eDataSource.WebAPI);
        service.SaveData([
            new MELVIFENXmlFile { Name = "A", Type = eXmlFileType.Market, FolderId = 7, Saved_By = "me", Xml = "<a/>" },
            new MELVIFENXmlFile { Name = "B", Type = eXmlFileType.Market, FolderId = 8 }]);

        var files = service.LoadXmlFileList(eXmlFileType.Market, 7);

        Assert.Equal("A", Assert.Single(files).Name);
        Assert.Equal("<a/>", service.LoadXmlFile("A", eXmlFileType.Market, 7).Xml);
        Assert.Equal(["A", "B"], service.GetFilteredData<MELVIFENXmlFile>(new BinaryOperator("FolderId", 7, BinaryOperatorType.GreaterOrEqual)).Select(f => f.Name).Order());
    }

    [Fact]
    public void A_deal_is_saved_loaded_by_version_and_deleted()
    {
        using DataService service = new("alice", "secret", eDataSource.WebAPI);

        var first = service.SaveDeal(new MELVIFENDeal { DealIdSet = "TEST", Description = "first", Notional = 1_000_000m });
        first.Description = "second";
        var second = service.SaveDeal(first);

        Assert.Equal((1, 2), (first.Version, second.Version));
        Assert.Equal("first", service.LoadDeal("TEST", first.DealId, version: 1).Description);
        Assert.Equal("second", service.LoadDeal("TEST", first.DealId).Description);
        Assert.True(service.DeleteDeal("TEST", first.DealId, 2));
        Assert.Equal(1, service.LoadDeal("TEST", first.DealId).Version);
    }

    [Fact]
    public void Market_data_is_read_through_a_set_that_inherits_from_its_parent()
    {
        using DataService service = new("alice", "secret", eDataSource.WebAPI);
        var mid = new MarketId(new MELVIFENMarketDataSet { Set_ = "CHILD" }, new DateTime(2026, 3, 2));
        var eurusd = new MarketDataId(eMarketDataType.FX_Spot, "EURUSD");

        Assert.Equal("1.08", service.QueryMarketData(mid, eurusd, eMarketDataInheritance.LookInAncestors).Data);
        Assert.Null(service.QueryMarketData(mid, eurusd, eMarketDataInheritance.None));
    }
}
