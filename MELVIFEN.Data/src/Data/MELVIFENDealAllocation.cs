using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

public class MELVIFENDealAllocation : IEntity
{
    [System.ComponentModel.DataAnnotations.Key]
    public string DealIdSet { get; set; } = "MELVIFEN";
    [System.ComponentModel.DataAnnotations.Key]
    public int DealId { get; set; }
    [System.ComponentModel.DataAnnotations.Key]
    public int Version { get; set; }
    [System.ComponentModel.DataAnnotations.Key]
    public string Book { get; set; } = string.Empty;
    public decimal Percentage { get; set; }

    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(DealIdSet) + "," + nameof(DealId) + "," + nameof(Version))]
    public virtual MELVIFENDeal? Deal { get; set; }
}
