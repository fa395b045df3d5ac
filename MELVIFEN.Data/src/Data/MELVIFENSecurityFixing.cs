using System.ComponentModel.DataAnnotations;

namespace MELVIFEN.Data;

/// <summary>
/// The prices of a security published by a reference source on a date.
/// </summary>
public class MELVIFENSecurityFixing : IEntity
{
    [Key]
    public DateTime Date { get; set; }

    [Key]
    public string Ref { get; set; } = string.Empty;

    [Key]
    public string Security { get; set; } = string.Empty;

    public decimal? Open { get; set; }

    public decimal? High { get; set; }

    public decimal? Low { get; set; }

    public decimal? Close { get; set; }

    public decimal? Settlement { get; set; }

    public decimal? VWAP { get; set; }
}
