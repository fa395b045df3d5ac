/*
 * Links a counterparty to one version of a CDS index series with a Weight. The four key properties
 * CounterpartyId, IndexName, IndexRefDate and IndexVersion identify the row.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// A non-unique index on IndexRefDate, so many constituents may share a reference date.
/// </summary>
[Index("IndexRefDate", Name = "IX_CDSIndexConstituents_IndexRefDate")]
public class CRZCDSIndexConstituent :
    IEntity
{
    [Key]
    public string CounterpartyId { get; set; } = string.Empty;
    [Key]
    public string IndexName { get; set; } = string.Empty;
    [Key]
    public string IndexRefDate { get; set; } = string.Empty;
    [Key]
    public int IndexVersion { get; set; }
    public decimal Weight { get; set; }

    [ForeignKey("CounterpartyId")]
    public virtual MELVIFENCounterparty Counterparty { get; set; }

    /// <summary>
    /// The three foreign key columns match the key of CRZCDSIndexType: Index, Ref_Date and Version,
    /// in that order. JsonIgnore keeps this parent out of serialized output.
    /// </summary>
    [JsonIgnore]
    [ForeignKey("IndexName,IndexRefDate,IndexVersion")]
    public virtual CRZCDSIndexType Index { get; set; }
}
