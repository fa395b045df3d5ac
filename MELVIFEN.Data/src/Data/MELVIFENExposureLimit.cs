using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// The exposure limit of a party on a counterparty up to a maturity (a period such as "5Y"),
/// optionally for one agreement and one CSA only.
/// </summary>
public class MELVIFENExposureLimit : IEntity
{
    [Key]
    public int Id { get; set; }

    public string PartyId { get; set; } = string.Empty;

    public string CounterpartyId { get; set; } = string.Empty;

    public eAgreement? Agreement { get; set; }

    public string? CSAId { get; set; }

    public string Maturity { get; set; } = string.Empty;

    public decimal Limit { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(PartyId))]
    public virtual MELVIFENCounterparty? Party { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(CounterpartyId))]
    public virtual MELVIFENCounterparty? Counterparty { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(CSAId))]
    public virtual CRZCSA? CSA { get; set; }
}
