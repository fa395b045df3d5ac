using System.ComponentModel.DataAnnotations;

namespace MELVIFEN.Data;

/// <summary>
/// One fixing of an underlying (an index, a rate) on a date.
/// </summary>
public class MELVIFENFixing : IEntity
{
    [Key]
    public DateTime Date { get; set; }

    [Key]
    public string Underlying { get; set; } = string.Empty;

    public decimal Value { get; set; }
}
