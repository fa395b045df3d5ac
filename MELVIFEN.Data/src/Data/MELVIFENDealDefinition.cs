using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

public class MELVIFENDealDefinition : IEntity
{
    [System.ComponentModel.DataAnnotations.Key]
    public int Id { get; set; }
    public string Definition { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENDeal> Deals { get; set; } = new HashSet<MELVIFENDeal>();

    public override string ToString()
    {
        return Id.ToString();
    }
}
