using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

[Microsoft.EntityFrameworkCore.Index(nameof(Name), Name = "IX_DeliverableSwapFutures_Name")]
public class MELVIFENDeliverableSwapFuture : IEntity
{
    [System.ComponentModel.DataAnnotations.Key]
    public string Name { get; set; } = string.Empty;
    [System.ComponentModel.DataAnnotations.Key]
    public string Expiry { get; set; } = string.Empty;
    public decimal Coupon { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(Name))]
    public virtual MELVIFENDeliverableSwapFutureType? DeliverableSwapFutureType { get; set; }
}
