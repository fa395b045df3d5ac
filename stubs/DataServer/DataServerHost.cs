// Stand-in for the remote data service's server, which has no host here: an ASP.NET Core gRPC server of the
// DataServices protocol over the project's InMemoryDataService, listening on this machine.
using MELVIFEN.Data;
using System.Xml.Linq;
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace MELVIFEN.DataServer;

/// <summary>
/// Builds the server: its store holds the entities of the XML file named on the command line (its
/// first argument), and it listens on localhost at the port of --port, else the data service's
/// default port. --MinimalVersion and --ApiKey set what it answers for those. A handler's exception
/// reaches the client with its message.
/// </summary>
public static class DataServerHost
{
    public static WebApplication Create(string[] args)
    {
        var file = args.FirstOrDefault(a => !a.StartsWith('-') && a.EndsWith(".xml", StringComparison.OrdinalIgnoreCase));
        var builder = WebApplication.CreateBuilder(args.Where(a => a != file).ToArray());
        var port = builder.Configuration.GetValue("port", IPSettings.DefaultPort);
        builder.WebHost.ConfigureKestrel(o => o.ListenLocalhost(port, listen => listen.Protocols = HttpProtocols.Http2));

        var store = new InMemoryDataService();
        if (file is not null)
            Load(store, file);

        builder.Services.AddSingleton(store);
        builder.Services.AddSingleton<Authentication>();
        builder.Services.AddGrpc(o =>
        {
            o.Interceptors.Add<Authentication>();
            o.EnableDetailedErrors = true;
        });

        var app = builder.Build();
        app.MapGrpcService<DataServerService>();
        return app;
    }

    /// <summary>
    /// Each element under the root is an entity as its serialization writes it, named after its
    /// type (MELVIFENUser, MELVIFENMarketDataSet, MELVIFENMarketData...).
    /// </summary>
    static void Load(InMemoryDataService store, string file)
    {
        foreach (var element in XElement.Load(file).Elements())
        {
            var type = typeof(IEntity).Assembly.GetType("MELVIFEN.Data." + element.Name.LocalName) ?? throw new InvalidOperationException($"Unknown entity {element.Name.LocalName}");
            store.SaveData([(IEntity)element.ToString().Deserialize(type)]);
        }
    }
}
