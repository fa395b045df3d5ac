using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A stored result of a portfolio computation, for one product, party, book, counterparty,
/// agreement and CSA, on a market data set, a date and a scenario.
/// </summary>
public class MELVIFENPortfolioResult : IEntity
{
    [Key]
    public eProductClass Product { get; set; } = eProductClass.Unknown;

    [Key]
    public string PartyId { get; set; } = string.Empty;

    [Key]
    public string Book { get; set; } = string.Empty;

    [Key]
    public string CounterpartyId { get; set; } = string.Empty;

    [Key]
    public eAgreement Agreement { get; set; }

    [Key]
    public string CSAId { get; set; } = string.Empty;

    [Key]
    public string Type { get; set; } = string.Empty;

    [Key]
    public string SuperSet { get; set; } = string.Empty;

    [Key]
    public string Set_ { get; set; } = string.Empty;

    [Key]
    public DateTime Date { get; set; }

    [Key]
    public string Scenario { get; set; } = "Base";

    public string ResCcy { get; set; } = string.Empty;

    public string Result { get; set; } = string.Empty;

    [JsonIgnore]
    [ForeignKey(nameof(PartyId))]
    public virtual MELVIFENCounterparty? Party { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(CounterpartyId))]
    public virtual MELVIFENCounterparty? Counterparty { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(CSAId))]
    public virtual CRZCSA? CSA { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(SuperSet) + "," + nameof(Set_))]
    public virtual MELVIFENMarketDataSet? MarketDataSet { get; set; }
}
