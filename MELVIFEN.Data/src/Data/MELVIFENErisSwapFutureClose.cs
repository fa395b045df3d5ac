using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// The closing values of an ERIS swap future contract on a date.
/// </summary>
public class MELVIFENErisSwapFutureClose : IEntity
{
    [Key]
    public DateTime Date { get; set; }

    [Key]
    public string Code { get; set; } = string.Empty;

    public decimal NPV { get; set; }

    public decimal PAI { get; set; }

    public decimal CashBalance { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Code))]
    public virtual MELVIFENErisSwapFuture? ErisSwapFuture { get; set; }
}
