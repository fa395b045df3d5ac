/*
 * Records a credit event: the Recovery for a credit reference at a given Seniority and Date. The
 * three key fields allow one event per seniority per date for each reference, and Seniority
 * defaults to SEN.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

public class MELVIFENCreditEvent :
    IEntity
{
    [Key]
    public string CreditRefId { get; set; } = string.Empty;

    public decimal Recovery { get; set; }

    [Key]
    public eSeniority Seniority { get; set; } = eSeniority.SEN;

    [Key]
    public DateTime Date { get; set; }

    [JsonIgnore]
    [ForeignKey("CreditRefId")]
    public virtual MELVIFENCreditRef CreditRef { get; set; }
}
