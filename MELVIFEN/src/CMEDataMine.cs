/*
 * Downloads files and a file list from a remote data service over HTTP Basic authentication built
 * from user settings, and turns a comma-separated close file into futures fixings. Requests go
 * through SendRequestAsync, which joins the configured base URL with a relative path and throws on
 * a non-success status. ParseFutureFixings keeps futures rows, groups them by code and exchange,
 * maps the exchange to a MIC, looks up a future type and yields one scaled fixing per row. Being
 * an iterator, it reads nothing until the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using MELVIFEN.Data;
using MELVIFEN.SPAN;

namespace MELVIFEN;

public static class CMEDataMine
{
    /// <summary>
    /// Dates in the JSON file list use the compact yyyyMMdd form.
    /// </summary>
    private static readonly JsonSerializerOptions _options = new()
    {
        Converters = { new DateTimeJsonConverter("yyyyMMdd") }
    };

    private static string GetKey() => Env.UserSettings.CMEDataMine.Login + ":" + Env.UserSettings.CMEDataMine.Password;

    private static async Task<HttpContent> SendRequestAsync(string url)
    {
        using var client = new HttpClient();
        using var request = new HttpRequestMessage(HttpMethod.Get, Env.UserSettings.CMEDataMine.Url + url);

        request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(GetKey())));

        var response = await client.SendAsync(request);
        // Throws on failure; DownloadFileAsync catches this, GetAvailableFilesAsync lets it
        // propagate to the caller.
        response.EnsureSuccessStatusCode();

        // Client and request are disposed on return while the content is handed back, so callers
        // dispose the content.
        return response.Content;
    }

    [ExcludeFromCodeCoverage]
    public static bool DownloadFile(string fid, string fileName)
    {
        // Blocks the calling thread until the download finishes.
        return DownloadFileAsync(fid, fileName).Result;
    }

    [ExcludeFromCodeCoverage]
    public static async Task<bool> DownloadFileAsync(string fid, string fileName)
    {
        try
        {
            using var responseContent = await SendRequestAsync("download?fid=" + fid);
            // The cast expects a MemoryStream; any other stream type throws, which the catch below
            // turns into false.
            using var stream = (MemoryStream)await responseContent.ReadAsStreamAsync();

            // FileMode.Create overwrites any existing file of that name.
            using var file = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            stream.WriteTo(file);

            return true;
        }
        catch (Exception ex)
        {
            // HTTP, cast and file errors are all traced and reported as false instead of thrown.
            MELVIFENTrace.Write(ex);
            return false;
        }
    }

    [ExcludeFromCodeCoverage]
    public static async Task<CMEDataMineFileInfo[]> GetAvailableFilesAsync()
    {
        using var responseContent = await SendRequestAsync("list");
        var content = await responseContent.ReadAsStringAsync();
        var files = JsonSerializer.Deserialize<CMEDataMineFiles>(content, _options);

        return files.Files;
    }

    private record CloseRow()
    {
        /// <summary>
        /// Open, High and Low are nullable, so a missing price stays null after scaling; Settle is
        /// not.
        /// </summary>
        [DisplayName("BizDt")]
        public DateTime Date { get; set; }

        [DisplayName("Sym")]
        public string ExchangeCode { get; set; } = string.Empty;

        [DisplayName("ID")]
        public string SpanCode { get; set; } = string.Empty;

        [DisplayName("SecTyp")]
        public string SecTyp { get; set; } = string.Empty;

        [DisplayName("MMY")]
        public string MMY { get; set; } = string.Empty;

        [DisplayName("Exch")]
        public string Exchange { get; set; } = string.Empty;

        [DisplayName("OpeningPrice")]
        public decimal? Open { get; set; }

        [DisplayName("DHighPrice")]
        public decimal? High { get; set; }

        [DisplayName("DLowPrice")]
        public decimal? Low { get; set; }

        [DisplayName("SettlePrice")]
        public decimal Settle { get; set; }
    }

    public static IEnumerable<MELVIFENSecurityFixing> ParseFutureFixings(string fileName)
    {
        var flat = new FlatFileFormat()
        {
            Separator = ',',
            DateFormat = "yyyy-MM-dd",
            NumberCulture = CultureInfo.InvariantCulture,
            Quote = "\"",
        };

        // Only rows whose SecTyp is exactly FUT are kept; ToArray reads the whole file once before
        // grouping.
        var source = FlatFileParser.Parse<CloseRow>(fileName, flat, null, false).Where(e => e.SecTyp == "FUT").ToArray();
        var fixings = source.GroupBy(e => (e.SpanCode, e.Exchange));

        foreach (var group in fixings)
        {
            var spanCode = group.Key.SpanCode;
            // Exchanges missing from the map give an empty MIC.
            var mic = MicFromDataMineCode(group.Key.Exchange);

            var futType = StaticData.TryGetFutureTypeFromMICAndSpanCode(mic, spanCode);

            // Groups with no matching future type are skipped without any message.
            if (futType == null)
            {
                continue;
            }

            // Fx futures multiply prices by their Scaling, e.g. a settle of 0.7 with Scaling 10000
            // gives 7000; all other types keep factor 1.
            int factor = futType is MELVIFENFxFutureType typedFuture ? typedFuture.Scaling : 1;

            foreach (var item in group)
            {
                // Close and Settlement both take the scaled settle price; Ref is the tenor name
                // derived from the MMY contract month.
                yield return new MELVIFENSecurityFixing
                {
                    Security = futType.Name,
                    Ref = FutureKey.GetFutureTenorFromContractMonth(item.MMY).LongName,
                    Date = item.Date,
                    Open = item.Open * factor,
                    High = item.High * factor,
                    Low = item.Low * factor,
                    Close = item.Settle * factor,
                    Settlement = item.Settle * factor
                };
            }
        }
    }

    /// <summary>
    /// CBT and CBOT both map to XCBT; any other unknown code returns an empty string.
    /// </summary>
    internal static string MicFromDataMineCode(string exchange)
    {
        return exchange switch
        {
            "CBT" => "XCBT",
            "CBOT" => "XCBT",
            "CME" => "XCME",
            "NYMEX" => "XNYM",
            _ => string.Empty,
        };
    }
}
