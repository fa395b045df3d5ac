using System.Text.Json.Serialization;

namespace MELVIFEN;

/// <summary>
/// The list of the files that CME DataMine makes available, as its list request answers it.
/// </summary>
public record CMEDataMineFiles
{
    [JsonPropertyName("files")]
    public required CMEDataMineFileInfo[] Files { get; set; }
}
