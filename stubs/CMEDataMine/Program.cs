// Stand-in for CME DataMine, which has no host here. Start it with the folder of the files it serves:
// dotnet run --project stubs/CMEDataMine -- "$PWD/folder" [--port N] [--Login L --Password P]
MELVIFEN.DataMine.DataMineHost.Create(args).Run();
