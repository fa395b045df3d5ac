using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A lower and upper limit on one risk figure (a table, row and column of a risk of a market data
/// type) of a portfolio.
/// </summary>
public class MELVIFENRiskLimit : IEntity
{
    [Key]
    public int Id { get; set; }

    public string PartyId { get; set; } = string.Empty;

    public string PortfolioId { get; set; } = string.Empty;

    public eMarketDataType Type { get; set; }

    public string? Name { get; set; }

    public string? CCY { get; set; }

    public string? Table { get; set; }

    public string? Row { get; set; }

    public string? Column { get; set; }

    public decimal? Down { get; set; }

    public decimal? Up { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(PortfolioId) + "," + nameof(PartyId))]
    public virtual MELVIFENPortfolio? Portfolio { get; set; }
}
