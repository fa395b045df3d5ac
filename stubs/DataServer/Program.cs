// Stand-in for the remote data service's server, which has no host here. Start it with the XML file of its
// starting entities: dotnet run --project stubs/DataServer -- stubs/DataServer/Entities.xml [--port N]
MELVIFEN.DataServer.DataServerHost.Create(args).Run();
