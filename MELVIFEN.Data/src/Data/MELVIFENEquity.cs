using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

[Microsoft.EntityFrameworkCore.Index(nameof(ISIN), Name = "IX_Equities_ISIN", IsUnique = true)]
public class MELVIFENEquity : IEntityWithLocalDBCache, IEquatable<MELVIFENEquity>
{
    [System.ComponentModel.DataAnnotations.Key]
    public string Name { get; set; } = string.Empty;
    public string Currency { get; set; } = string.Empty;                                                            // e.g. "EUR"
    public string Exchange { get; set; } = string.Empty;
    public string? Counterparty { get; set; }                                                                       // CounterpartyID field
    public eCapitalizationSize Size { get; set; } = eCapitalizationSize.Large;
    public string? ISIN { get; set; }                                                                               // ISIN field
    public string? ExchangeCode { get; set; }
    public eMonth FiscalYear { get; set; } = eMonth.DEC;                                                            // year-end
    public int Scaling { get; set; } = 1;
    public int Digits { get; set; } = 2;
    public string? BloombergCode { get; set; }
    public string? ReutersCode { get; set; }
    public string? EODCode { get; set; }
    public eEquityType Type { get; set; }
    public string? SpanCode { get; set; }                                                                           // Futures SPAN 2 character code

    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(Counterparty))]
    public virtual MELVIFENCounterparty? CounterpartyNavigation { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    public Period Gap => Currency switch
    {
        // On 27 May 2024 we moved to T+1 settlement for equities in America (CAD MXN USD).
        "CAD" or "MXN" or "USD" when DateTime.Today < new DateTime(2024, 5, 27) => Period._2B,
        "CAD" or "MXN" or "USD" => Period._1B,
        "INR" => Period._1B,
        _ => Period._2B,
    };
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENDividend> Dividends { get; set; } = new HashSet<MELVIFENDividend>();
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENEquitySplit> Splits { get; set; } = new HashSet<MELVIFENEquitySplit>();
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENEquityIndexConstituent> StockConstituents { get; set; } = new HashSet<MELVIFENEquityIndexConstituent>();
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENEquityIndexConstituent> IndexConstituents { get; set; } = new HashSet<MELVIFENEquityIndexConstituent>();
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENEquityFutureType> EquityFutureTypes { get; set; } = new HashSet<MELVIFENEquityFutureType>();
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual ICollection<MELVIFENEquityListedOptionType> EquityListedOptionTypes { get; set; } = new HashSet<MELVIFENEquityListedOptionType>();
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(Exchange))]
    public virtual MELVIFENTradingVenue? TradingVenue { get; set; }

    #region IEquatable Members

    public bool Equals(MELVIFENEquity? other)
    {
        // Equities are equal by Name, which is the key. ISIN has a unique index but plays no part
        // in equality.
        return other != null && Name == other.Name;
    }

    public override bool Equals([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
    {
        return Equals(obj as MELVIFENEquity);
    }

    public override int GetHashCode()
    {
        return Name?.GetHashCode() ?? 0;
    }

    public static bool operator ==(MELVIFENEquity? left, MELVIFENEquity? right)
    {
        return EqualityComparer<MELVIFENEquity>.Default.Equals(left, right);
    }

    public static bool operator !=(MELVIFENEquity? left, MELVIFENEquity? right)
    {
        return !(left == right);
    }

    #endregion

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public override string ToString()
    {
        return Name;
    }
}
