/*
 * Defines the deal entity that Entity Framework Core maps, with a composite key of id set, id and
 * version, plus indexes on the columns most often filtered. Equality has two modes. Once either
 * deal has a non-zero DealId, deals match on identity, version and Last_Update. Two unsaved deals
 * match only when almost every scalar field agrees, and GetHashCode follows the same split. A desk
 * is resolved from PartyId and Book by walking the party's portfolio hierarchy through two static
 * caches shared by all instances. Multiply and Reverse build scaled or mirrored copies by cloning
 * the deal and rewriting its serialized definition, and UpdateProductionDeal trims the validity
 * windows of older versions when a new one arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data;

/// <summary>
/// Represents a financial deal with essential details about transactions between parties.
/// </summary>
[Microsoft.EntityFrameworkCore.Index(nameof(Main_CCY), Name = "IX_Deals_Main_CCY")]
[Microsoft.EntityFrameworkCore.Index(nameof(Type), Name = "IX_Deals_Type")]
[Microsoft.EntityFrameworkCore.Index(nameof(Book), Name = "IX_Deals_Book")]
[Microsoft.EntityFrameworkCore.Index(nameof(CounterpartyId), Name = "IX_Deals_CounterpartyId")]
[Microsoft.EntityFrameworkCore.Index(nameof(Agreement), Name = "IX_Deals_Agreement")]
[Microsoft.EntityFrameworkCore.Index(nameof(CSAId), Name = "IX_Deals_CSAId")]
[Microsoft.EntityFrameworkCore.Index(nameof(Discount), Name = "IX_Deals_Discount")]
[Microsoft.EntityFrameworkCore.Index(nameof(Notional), Name = "IX_Deals_Notional")]
[Microsoft.EntityFrameworkCore.Index(nameof(Maturity), Name = "IX_Deals_Maturity")]
[Microsoft.EntityFrameworkCore.Index(nameof(Commit_Date), Name = "IX_Deals_Commit_Date")]
[Microsoft.EntityFrameworkCore.Index(nameof(Last_Update), Name = "IX_Deals_Last_Update")]
[Microsoft.EntityFrameworkCore.Index(nameof(PartyId), Name = "IX_Deals_PartyId")]
[Microsoft.EntityFrameworkCore.Index(nameof(Saved_By), Name = "IX_Deals_Saved_By")]
[Microsoft.EntityFrameworkCore.Index(nameof(Status), Name = "IX_Deals_Status")]
[Microsoft.EntityFrameworkCore.Index(nameof(ValidFrom), Name = "IX_Deals_ValidFrom")]
[Microsoft.EntityFrameworkCore.Index(nameof(ValidUntil), Name = "IX_Deals_ValidUntil")]
public class MELVIFENDeal : IEntity, IEquatable<MELVIFENDeal>
{
    /// <summary>
    /// DealIdSet, DealId and Version together form the primary key, so each saved version of a deal
    /// is its own row sharing the same DealIdSet and DealId.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    public string DealIdSet { get; set; } = "MELVIFEN";
    [System.ComponentModel.DataAnnotations.Key]
    public int DealId { get; set; }
    // A Version ID of 0 indicates an unsaved deal.
    [System.ComponentModel.DataAnnotations.Key]
    public int Version { get; set; }
    public eDealType Type { get; set; }
    public string PartyId { get; set; } = string.Empty;
    public string? Book { get; set; }
    public string CounterpartyId { get; set; } = string.Empty;
    public eAgreement Agreement { get; set; }
    public string CSAId { get; set; } = string.Empty;
    public string? Discount { get; set; }
    public string Main_CCY { get; set; } = string.Empty;
    public decimal Notional { get; set; }
    public DateTime Maturity { get; set; }
    public string Description { get; set; } = string.Empty;
    public DateTime Commit_Date { get; set; }
    public DateTime Last_Update { get; set; }
    public string Saved_By { get; set; } = string.Empty;
    public string Audit { get; set; } = string.Empty;
    /// <summary>
    /// Starts as an empty HashSet, so a newly built deal never has a null allocation collection and
    /// duplicate allocations collapse under MELVIFENDealAllocation's own equality.
    /// </summary>
    public virtual ICollection<MELVIFENDealAllocation> DealAllocations { get; set; } = new HashSet<MELVIFENDealAllocation>();
    public eDealStatus Status { get; set; }
    public DateTime ValidFrom { get; set; }                                                                                   // ValidFrom indicates start of deal's validity.
    public DateTime ValidUntil { get; set; }                                                                                  // ValidUntil indicates end of deal's validity.
    public eAssetClass AssetClass { get; set; }
    public eProductClass Product { get; set; }
    public bool IsQuanto { get; set; }
    public eAccountingType AccountingType { get; set; }
    public string? PricingType { get; set; }
    public decimal? EIR { get; set; }
    public decimal? Impairment { get; set; }
    public int DefinitionId { get; set; }
    public string? AlternateId { get; set; }
    public string? TradingVenueMIC { get; set; }
    public string? CFI { get; set; }
    public string? Underlying { get; set; }
    public string? TradingVenueDealId { get; set; }
    public string? UTI { get; set; }
    public string? Event { get; set; }
    public string? Category1 { get; set; }
    public string? Category2 { get; set; }
    public string? Category3 { get; set; }
    public string? Category4 { get; set; }
    public eSeniority? Seniority { get; set; }



    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public string? Desk { get; set; }                                                                                                               // Desk is not saved in the database, it is computed from the pair {PartyId, Book} using the portfolio hierarchy.

    /// <summary>
    /// Maps a party id to its portfolios keyed by name with ordinal, case-sensitive matching;
    /// ToDictionary throws if the hierarchy returns two portfolios with the same name.
    /// </summary>
    private static readonly Cache<string, Dictionary<string, MELVIFENPortfolio>> _Portfolios = new(partyId => DataProvider.GetPortfolioHierarchy(partyId).ToDictionary(p => p.Name, StringComparer.Ordinal));

    /// <summary>
    /// Delegates to the status enum, so whether a deal counts as active depends only on Status.
    /// </summary>
    public bool IsActive()
    {
        return Status.IsActive();
    }

    /// <summary>
    /// Climbs from the book's portfolio through its parents until it reaches a desk. For example,
    /// book B1 whose parent D1 is a desk gives desk = D1 after one step, and a book that is itself
    /// a desk returns its own name. An unknown book returns Global. If the chain runs out with no
    /// desk, the result is the last ParentName read, or Global when that is null.
    /// </summary>
    static string? GetDesk(string PartyId, string? Book)
    {
        if (_Portfolios[PartyId].TryGetValue(Book!, out var p))
        {
            var desk = Book;
            while (p is not null && !p.IsDesk)
            {
                desk = p.ParentName;
                p = p.Parent;
            }
            return desk ?? "Global";
        }

        return "Global";
    }

    /// <summary>
    /// Memoises desk names per (PartyId, Book) pair on top of _Portfolios, so the hierarchy walk
    /// runs once per pair.
    /// </summary>
    private static readonly Cache<(string, string?), string?> _Desks = new(t => GetDesk(t.Item1, t.Item2));

    /// <summary>
    /// Empties both caches together: _Desks values are derived from _Portfolios, so clearing only
    /// one would keep desks computed from the old hierarchy.
    /// </summary>
    public static void ClearClache()
    {
        _Portfolios.Clear();
        _Desks.Clear();
    }

    /// <summary>
    /// Computes the desk but does not assign it to the Desk property.
    /// </summary>
    public string? GetDesk()
    {
        // The Book check matters because the static GetDesk passes Book to a dictionary lookup,
        // which rejects a null key.
        if (PartyId is not null && Book is not null) return _Desks[(PartyId, Book)];

        return null;
    }

    /// <summary>
    /// Navigation properties bound to the foreign-key columns above; GetDealDefinition, Multiply
    /// and Reverse dereference DealDefinition with !, so it must be loaded before they are called.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(DefinitionId))]
    public virtual MELVIFENDealDefinition? DealDefinition { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(PartyId))]
    public virtual MELVIFENCounterparty? Party { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CounterpartyId))]
    public virtual MELVIFENCounterparty? Counterparty { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CSAId))]
    public virtual CRZCSA? CSA { get; set; }
    /// <summary>Foreign Key for User.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(Saved_By))]
    public virtual MELVIFENUser? User { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(TradingVenueMIC))]
    public virtual MELVIFENTradingVenue? TradingVenue { get; set; }

    /// <summary>
    /// Any non-deal object or null converts to null and yields false.
    /// </summary>
    public override bool Equals([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
    {
        return Equals(obj as MELVIFENDeal);
    }

    public bool Equals(MELVIFENDeal? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;

        // A saved deal on either side switches to identity comparison. Two versions of one deal
        // differ by Version, and a re-save of the same version differs by Last_Update.
        if (DealId != 0 || other.DealId != 0)
        {
            var id = Id();
            var idOther = other.Id();
            return id.Item1 == idOther.Item1 && id.Item2 == idOther.Item2 &&
                   Version == other.Version && Last_Update == other.Last_Update;
        }
        else if (other is MELVIFENDeal)
        {
            var otherDeal = (MELVIFENDeal)other;
            var idThis = Id();
            var idOther = other.Id();
            return idThis.Item1 == idOther.Item1 && idThis.Item2 == idOther.Item2 &&
                   Desk == otherDeal.Desk && Version == otherDeal.Version && Type == otherDeal.Type &&
                   PartyId == otherDeal.PartyId && Book == otherDeal.Book && CounterpartyId == otherDeal.CounterpartyId &&
                   Agreement == otherDeal.Agreement && CSAId == otherDeal.CSAId && Discount == otherDeal.Discount &&
                   Main_CCY == otherDeal.Main_CCY && Notional == otherDeal.Notional && Maturity == otherDeal.Maturity &&
                   Description == otherDeal.Description && Commit_Date == otherDeal.Commit_Date && Last_Update == otherDeal.Last_Update &&
                   Saved_By == otherDeal.Saved_By && Audit == otherDeal.Audit && Status == otherDeal.Status &&
                   ValidFrom == otherDeal.ValidFrom && ValidUntil == otherDeal.ValidUntil &&
                   AssetClass == otherDeal.AssetClass && Product == otherDeal.Product && IsQuanto == otherDeal.IsQuanto &&
                   AccountingType == otherDeal.AccountingType && PricingType == otherDeal.PricingType &&
                   EIR == otherDeal.EIR && Impairment == otherDeal.Impairment &&
                   DefinitionId == otherDeal.DefinitionId && AlternateId == otherDeal.AlternateId &&
                   TradingVenueMIC == otherDeal.TradingVenueMIC && CFI == otherDeal.CFI && Underlying == otherDeal.Underlying &&
                   TradingVenueDealId == otherDeal.TradingVenueDealId && UTI == otherDeal.UTI && Event == otherDeal.Event &&
                   Category1 == otherDeal.Category1 && Category2 == otherDeal.Category2 && Category3 == otherDeal.Category3 && Category4 == otherDeal.Category4 &&
                   Seniority == otherDeal.Seniority;
        }

        return false;
    }

    /// <summary>
    /// Compares business terms only, leaving out identity, Version, Last_Update, Saved_By, Audit,
    /// the validity window, DefinitionId, TradingVenueDealId, UTI and Desk. Two versions of the
    /// same trade with identical economics therefore match. A null other throws
    /// NullReferenceException.
    /// </summary>
    public bool DealEquals(MELVIFENDeal other)
    {
        return
               Type == other.Type &&
               PartyId == other.PartyId &&
               Book == other.Book &&
               Category1 == other.Category1 &&
               Category2 == other.Category2 &&
               Category3 == other.Category3 &&
               Category4 == other.Category4 &&
               CounterpartyId == other.CounterpartyId &&
               Agreement == other.Agreement &&
               CSAId == other.CSAId &&
               Discount == other.Discount &&
               Main_CCY == other.Main_CCY &&
               Notional == other.Notional &&
               Maturity == other.Maturity &&
               Description == other.Description &&
               Commit_Date == other.Commit_Date &&
               Status == other.Status &&
               Event == other.Event &&
               AssetClass == other.AssetClass &&
               Product == other.Product &&
               Underlying == other.Underlying &&
               IsQuanto == other.IsQuanto &&
               AccountingType == other.AccountingType &&
               PricingType == other.PricingType &&
               EIR == other.EIR &&
               Impairment == other.Impairment &&
               AlternateId == other.AlternateId &&
               CFI == other.CFI &&
               Seniority == other.Seniority &&
               TradingVenueMIC == other.TradingVenueMIC;
    }

    /// <summary>
    /// Mirrors Equals: saved deals hash on DealIdSet, DealId, Version and Last_Update. Unsaved
    /// deals hash a subset of the fields Equals compares, so deals equal under Equals still hash
    /// alike.
    /// </summary>
    public override int GetHashCode()
    {
        if (DealId != 0)
        {
            return HashCode.Combine(DealIdSet, DealId, Version, Last_Update);
        }
        else
        {
            // HashCode.Combine accepts at most eight values, so the fields are folded in nested
            // groups, each inner result becoming the first argument of the next call.
            return HashCode.Combine(HashCode.Combine(HashCode.Combine(
            HashCode.Combine(HashCode.Combine(Type, PartyId, Book, CounterpartyId, Agreement, CSAId, Discount, Main_CCY),
            Notional, Maturity, Description, Commit_Date, Last_Update, Saved_By, Audit),
            Status, ValidFrom, ValidUntil, AssetClass, Product, IsQuanto, AccountingType), PricingType, EIR, Impairment, DefinitionId, AlternateId, TradingVenueMIC, CFI),
            Underlying, TradingVenueDealId, UTI, Event, Category1, Category3, Category4);
        }
    }

    public static bool operator ==(MELVIFENDeal? left, MELVIFENDeal? right)
    {
        // The default comparer handles nulls itself (two nulls are equal, one null is not) before
        // calling the typed Equals.
        return EqualityComparer<MELVIFENDeal>.Default.Equals(left, right);
    }

    public static bool operator !=(MELVIFENDeal? left, MELVIFENDeal? right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Produces set-id-version-timestamp, the same parts that identify a saved deal in Equals.
    /// </summary>
    public override string? ToString()
    {
        return $"{DealIdSet}-{DealId}-{Version}-{Last_Update}";
    }

    /// <summary>
    /// Parses the stored definition text on every call, so changes to the returned object are not
    /// written back unless reserialized, as Multiply does.
    /// </summary>
    public DealDefinition GetDealDefinition()
    {
        return MELVIFEN.Data.DealDefinition.Deserialize(DealDefinition!.Definition);
    }

    /// <summary>
    /// Returns a scaled copy with Notional and the definition both multiplied. For example, factor
    /// -1 turns a Notional of 5,000,000 into -5,000,000 and negates the definition's amounts
    /// through MultiplyThis.
    /// </summary>
    public MELVIFENDeal Multiply(decimal factor)
    {
        // With factor 1 the same instance comes back, not a copy, so a caller that edits the
        // result also edits the original.
        if (factor == 1) return this; // avoid cloning if factor is 1

        MELVIFENDeal newDeal = (MELVIFENDeal)this.DataContractClone(eSerialization.JSON);
        newDeal.Notional *= factor;
        DealDefinition definition = newDeal.GetDealDefinition();
        definition.MultiplyThis(factor);
        newDeal.DealDefinition!.Definition = definition.Serialize();
        return newDeal;
    }

    /// <summary>
    /// Builds the opposite side of the deal: amounts are negated, the old counterparty becomes the
    /// party, and the new counterparty is either the old party or the given central counterparty.
    /// </summary>
    public MELVIFENDeal Reverse(MELVIFENCounterparty? ccp = null)
    {
        MELVIFENDeal newDeal = this.Multiply(-1);

        var party = newDeal.Party;
        var partyId = newDeal.PartyId;
        var counterparty = newDeal.Counterparty;
        var counterpartyId = newDeal.CounterpartyId;

        newDeal.Party = counterparty;
        newDeal.PartyId = counterpartyId;
        if (ccp == null)
        {
            newDeal.Counterparty = party;
            newDeal.CounterpartyId = partyId;
            // Only a direct swap reverses the agreement; when a ccp is given, Agreement keeps its
            // original value.
            newDeal.Agreement = newDeal.Agreement.ReverseOrder();
        }
        else
        {
            newDeal.Counterparty = ccp;
            newDeal.CounterpartyId = ccp.ID;
            // This branch also repoints the original deal at the ccp, so afterwards both legs face
            // the central counterparty.
            Counterparty = ccp;
            CounterpartyId = ccp.ID;
        }
        // Negating the id keeps the mirror distinguishable from the source under Equals; for
        // example, DealId 1234 becomes -1234.
        newDeal.DealId = -newDeal.DealId;
        return newDeal;
    }

    /// <summary>
    /// Expects existingDeals ordered with the latest version last and non-empty, since Last throws
    /// InvalidOperationException on an empty array. It mutates the validity windows of both the new
    /// and the existing deals.
    /// </summary>
    public static void UpdateProductionDeal(MELVIFENDeal newDeal, MELVIFENDeal[] existingDeals, eTradeEvent tradeEvent)
    {
        var latest = existingDeals.Last();
        if (tradeEvent == eTradeEvent.Amendment)
        {
            // An amendment takes effect no later than the latest version did, so the new version's
            // window starts at the earlier of the two starts.
            newDeal.ValidFrom = Date.Min(newDeal.ValidFrom, latest.ValidFrom);
        }
        else if (newDeal.Version == 1)
        {
            // For a new deal at version 1, the latest existing record is collapsed to a
            // zero-length window.
            latest.ValidUntil = latest.ValidFrom;
        }
        foreach (var p in existingDeals)
        {
            // Every older version still valid past the new start is cut back to end there. For
            // example, an existing window from t=1 to t=100 with a new start at t=40 becomes t=1
            // to t=40. One starting at t=60 becomes t=40 to t=40, since ValidFrom is clamped so it
            // never passes ValidUntil.
            if (p.ValidUntil > newDeal.ValidFrom)
            {
                p.ValidUntil = newDeal.ValidFrom;
                p.ValidFrom = Date.Min(p.ValidFrom, p.ValidUntil);
            }
        }
    }

    /// <summary>
    /// Returns the two identity parts that Equals compares; Version is checked separately.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public (string, int) Id() => (DealIdSet, DealId);
}
