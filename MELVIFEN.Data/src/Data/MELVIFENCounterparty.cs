/*
 * A counterparty entity keyed by ID, with navigations to its credit reference and to bonds,
 * equities, index constituents, tasks and venues. Deals, exposure limits and portfolio results
 * each have two collections, one for the counterparty role and one for the party role. Equality,
 * hashing, ToString and ordering all use ID. A fixed name list flags supranational issuers.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data;

/// <summary>
/// Two counterparties cannot share an LEI or a BIC. CreditRefId is indexed but not unique, so
/// several counterparties can point to one credit reference.
/// </summary>
[Index("LEI", IsUnique = true, Name = "IX_Counterparties_LEI")]
[Index("BIC", IsUnique = true, Name = "IX_Counterparties_BIC")]
[Index("CreditRefId", Name = "IX_Counterparties_CreditRefId")]
public class MELVIFENCounterparty :
    IEntityWithLocalDBCache, IEntity, 
    IEquatable<MELVIFENCounterparty>, IComparable
{
    /// <summary>
    /// Every collection navigation starts as an empty set, so a new counterparty can have items
    /// added without null checks.
    /// </summary>
    public MELVIFENCounterparty()
    {
        Bonds = new HashSet<MELVIFENBond>();
        CdsindexConstituents = new HashSet<CRZCDSIndexConstituent>();
        DealsCounterparty = new HashSet<MELVIFENDeal>();
        DealsParty = new HashSet<MELVIFENDeal>();
        Equities = new HashSet<MELVIFENEquity>();
        ExposureLimitsCounterparty = new HashSet<MELVIFENExposureLimit>();
        ExposureLimitsParty = new HashSet<MELVIFENExposureLimit>();
        PortfolioResultsCounterparty = new HashSet<MELVIFENPortfolioResult>();
        PortfolioResultsParty = new HashSet<MELVIFENPortfolioResult>();
        Tasks = new HashSet<MELVIFENTask>();
        TradingVenues = new HashSet<MELVIFENTradingVenue>();
    }

    [Key]
    public string ID { get; set; } = string.Empty;

    public string FullName { get; set; } = string.Empty;

    public string Country { get; set; } = string.Empty;

    public string City { get; set; } = string.Empty;

    public string Type { get; set; } = string.Empty;

    public string LEI { get; set; }

    public string BIC { get; set; }

    public string CreditRefId { get; set; } = string.Empty;

    public virtual ICollection<MELVIFENBond> Bonds { get; set; }

    /// <summary>
    /// The CreditRefId string holds the key of the linked credit reference.
    /// </summary>
    [JsonIgnore]
    [ForeignKey("CreditRefId")]
    public virtual MELVIFENCreditRef CreditRef { get; set; }

    [JsonIgnore]
    public virtual ICollection<CRZCDSIndexConstituent> CdsindexConstituents { get; set; }

    /// <summary>
    /// DealsCounterparty and DealsParty hold deals in the two roles. A deal between two stored
    /// counterparties can appear in one's counterparty collection and the other's party collection.
    /// </summary>
    [JsonIgnore]
    public virtual ICollection<MELVIFENDeal> DealsCounterparty { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENDeal> DealsParty { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENEquity> Equities { get; set; }
    [JsonIgnore]
    public virtual ICollection<MELVIFENExposureLimit> ExposureLimitsCounterparty { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENExposureLimit> ExposureLimitsParty { get; set; }
    [JsonIgnore]
    public virtual ICollection<MELVIFENPortfolioResult> PortfolioResultsCounterparty { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENPortfolioResult> PortfolioResultsParty { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENTask> Tasks { get; set; }

    [JsonIgnore]
    public virtual ICollection<MELVIFENTradingVenue> TradingVenues { get; set; }

    /// <summary>
    /// Not stored in the database and not serialized, so a value set here lives only on the
    /// in-memory instance.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public string Shortcut { get; set; }

    /// <summary>
    /// Compares ID exactly and with case sensitivity against a fixed list. An ID that differs only
    /// in case or spacing, such as "Eurofima " with a trailing space, gives false.
    /// </summary>
    [JsonIgnore]
    public bool IsSupranational => ID 
        is "African Development Bank"
        or "European Investment Bank"
        or "Islamic Development Bank"
        or "AFRICAN EXPORT - IMPORT"
        or "AFRICA FINANCE CORP"
        or "Asian Development Bank"
        or "NORDIC INVESTMENT BANK"
        or "Asian Infrastructure Investment Bank"
        or "Black Sea Trade and Development Bank"
        or "Caribbean Development Bank"
        or "INTERNATIONAL FINANCE CORP"
        or "Corporacion Andina de Fomento"
        or "Eurasian Development Bank"
        or "Council of Europe Development Bank"
        or "Eurofima"
        or "EBRD"
        or "IBRD" // international bank for reconstruction and development = World bank
        or "European Financial Stability Facility"
        or "European Stability Mechanism"
        or "EU" // European Union
        or "Inter-American Development Bank"
        or "INTER-AMERICAN INVESTMENT CORP"
        or "International Finance Facility for Immunisation";

    #region Equality and Order
    /// <summary>
    /// Identity is ID alone. The other fields, such as FullName, do not affect equality.
    /// </summary>
    public bool Equals(MELVIFENCounterparty other)
    {
        if (other is null)
        {
            return false;
        }

        // Optimization for a common success case.
        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Return true if the fields match.
        return ID == other.ID;
    }

    public override bool Equals(object obj) => Equals(obj as MELVIFENCounterparty);

    public static bool operator ==(MELVIFENCounterparty left, MELVIFENCounterparty right) =>
        object.Equals(left, right);

    public static bool operator !=(MELVIFENCounterparty left, MELVIFENCounterparty right) =>
        !object.Equals(left, right);

    /// <summary>
    /// Matches Equals because only ID is hashed. A null ID hashes to 0.
    /// </summary>
    public override int GetHashCode() => ID?.GetHashCode() ?? 0;

    public override string ToString() => ID;

    /// <summary>
    /// A null or non-counterparty argument returns 1, which sorts it before this instance.
    /// string.CompareTo is culture-sensitive, while Equals uses ordinal ==, so sorting and equality
    /// follow different string rules.
    /// </summary>
    public int CompareTo(object obj)
    {
        if (obj is not MELVIFENCounterparty p)
            return 1;
        return ID.CompareTo(p.ID);
    }

    #endregion Equality
}
