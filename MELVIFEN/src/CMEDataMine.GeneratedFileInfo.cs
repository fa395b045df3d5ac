/*
 * Holds one CME DataMine file entry read from JSON, and downloads that file into the temp
 * directory, naming the local copy after the last segment of its S3 URL.
 */
using System.Text.Json.Serialization;

namespace MELVIFEN;

using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
public record CMEDataMineFileInfo
{

    [JsonPropertyName("dataset")]
    public required string DataSet { get; set; }

    [JsonPropertyName("yyyymmdd")]
    public required DateTime Date { get; set; }

    [JsonPropertyName("url")]
    public required string Url { get; set; }

    [JsonPropertyName("fid")]
    public required string Fid { get; set; }
    
    [JsonPropertyName("exchangecode")]
    public required string ExchangeCode { get; set; }
    
    [JsonPropertyName("productcode")]
    public required string Productcode { get; set; }
    
    [JsonPropertyName("s3url")]
    public required string S3URL { get; set; }

    public async Task<string> DownloadAsync()
    {
        var tempDir = Path.GetTempPath();
        var splitS3Url = S3URL.Split("/");
        // GetTempPath ends with a separator, so for an S3URL ending "/x/data.zip" this yields the
        // temp path plus "data.zip".
        var fileName = tempDir + splitS3Url[^1];

        // A false result becomes an IOException, so callers only ever receive a path after a
        // successful download.
        if (!await CMEDataMine.DownloadFileAsync(Fid, fileName))
            throw new IOException($"CME DataMine: the file {Fid} could not be downloaded");

        return fileName;
    }
}
