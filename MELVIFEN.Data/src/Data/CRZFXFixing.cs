using System.ComponentModel.DataAnnotations;

namespace MELVIFEN.Data;

/// <summary>
/// One FX fixing: the value of a currency pair published by a reference source on a date.
/// </summary>
public class CRZFXFixing : IEntity
{
    [Key]
    public DateTime Date { get; set; }

    [Key]
    public string Ref { get; set; } = string.Empty;

    [Key]
    public string FX { get; set; } = string.Empty;

    public decimal Value { get; set; }
}
