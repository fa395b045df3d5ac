using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// One ERIS swap future contract: a swap of its type from StartDate to EndDate paying Coupon.
/// </summary>
public class MELVIFENErisSwapFuture : IEntity
{
    [Key]
    public string Code { get; set; } = string.Empty;

    public string ShortName { get; set; } = string.Empty;

    public string Type { get; set; } = string.Empty;

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public decimal Coupon { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Type))]
    public virtual MELVIFENErisSwapFutureType? ErisSwapFutureType { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENErisSwapFutureClose> ErisSwapFutureCloses { get; set; } = new HashSet<MELVIFENErisSwapFutureClose>();
}
