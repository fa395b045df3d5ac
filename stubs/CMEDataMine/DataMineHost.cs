// Stand-in for CME DataMine, which has no host here: its API's file list and downloads (list, download?fid=)
// served from a folder of this machine, behind the login of the command line.
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace MELVIFEN.DataMine;

/// <summary>
/// Builds the server: it lists and serves the files under the folder named on the command line (its first
/// argument), each under its path in the folder as its fid, of the dataset of its subfolder and of the date
/// (yyyyMMdd) its name holds, else of its last change. It listens on localhost at the port of --port, at the
/// path of DataMine's API (/cme/api/v1/), and answers 401 to a request without the Basic login of --Login and
/// --Password (empty by default).
/// </summary>
public static class DataMineHost
{
    public const int DefaultPort = 5181;

    public static WebApplication Create(string[] args)
    {
        var folder = Path.GetFullPath(args[0]);
        var builder = WebApplication.CreateBuilder(args[1..]);
        var port = builder.Configuration.GetValue("port", DefaultPort);
        builder.WebHost.ConfigureKestrel(o => o.ListenLocalhost(port));
        var login = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(builder.Configuration["Login"] + ":" + builder.Configuration["Password"]));
        var options = new JsonSerializerOptions { Converters = { new DateTimeJsonConverter("yyyyMMdd") } };

        var app = builder.Build();
        app.Use((context, next) => context.Request.Headers.Authorization == login ? next(context) : Results.Unauthorized().ExecuteAsync(context));
        app.MapGet("/cme/api/v1/list", (HttpRequest request) =>
            Results.Text(JsonSerializer.Serialize(new CMEDataMineFiles { Files = Files(folder, $"{request.Scheme}://{request.Host}/cme/api/v1/") }, options), "application/json"));
        app.MapGet("/cme/api/v1/download", (string fid) =>
            Files(folder, string.Empty).Any(f => f.Fid == fid) ? Results.File(Path.Combine(folder, fid), "application/octet-stream") : Results.NotFound());
        return app;
    }

    static CMEDataMineFileInfo[] Files(string folder, string api) =>
        Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(path =>
        {
            var fid = Path.GetRelativePath(folder, path).Replace('\\', '/');
            var date = Regex.Match(Path.GetFileName(path), @"\d{8}");
            return new CMEDataMineFileInfo
            {
                DataSet = Path.GetDirectoryName(fid) ?? string.Empty,
                Date = date.Success ? DateTime.ParseExact(date.Value, "yyyyMMdd", CultureInfo.InvariantCulture) : File.GetLastWriteTime(path).Date,
                Url = api + "download?fid=" + Uri.EscapeDataString(fid),
                Fid = fid,
                ExchangeCode = string.Empty,
                Productcode = string.Empty,
                S3URL = new Uri(path).AbsoluteUri
            };
        }).ToArray();
}
