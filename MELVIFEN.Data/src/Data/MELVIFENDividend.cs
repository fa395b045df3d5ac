using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

[Microsoft.EntityFrameworkCore.Index(nameof(Stock), Name = "IX_Dividends_Stock")]
public class MELVIFENDividend : IEntity
{
    [System.ComponentModel.DataAnnotations.Key]
    public DateTime Ex_Date { get; set; }

    [System.ComponentModel.DataAnnotations.Key]
    public string Stock { get; set; } = string.Empty;
    public DateTime Pay_Date { get; set; }
    public decimal Value { get; set; }
    public string Currency { get; set; } = string.Empty;

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(Stock))]
    public virtual MELVIFENEquity? Equity { get; set; }
}
