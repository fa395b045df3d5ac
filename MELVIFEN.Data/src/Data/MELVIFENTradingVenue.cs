using MELVIFEN.Data;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data
{
    /// <summary>
    /// Venue records are keyed by MIC; the OperatingMIC index backs lookups of venues run by the
    /// same operator through the self-reference below.
    /// </summary>
    [Index(nameof(OperatingMIC), Name = "IX_TradingVenues_OperatingMIC")]
    public class MELVIFENTradingVenue : IEntityWithLocalDBCache, System.IEquatable<MELVIFENTradingVenue?>
    {
        #region Columns
        /// <summary>
        /// MIC is the primary key and the sole input to equality, hashing and ToString, so changing
        /// it on a tracked or hashed instance breaks set membership.
        /// </summary>
        [Key]
        public string MIC { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string Entity { get; set; } = string.Empty;

        /// <summary>
        /// OperatingMIC is non-nullable and defaults to empty, so a venue that is its own operator
        /// is expected to carry its own MIC here.
        /// </summary>
        public string OperatingMIC { get; set; } = string.Empty;

        public eTradingVenueType VenueType { get; set; }

        public string? ExchangeCode { get; set; }

        public string? BloombergCode { get; set; }

        public string? SpanCode { get; set; }

        public string? EODCode { get; set; }

        public string? ClearingMIC { get; set; }

        #endregion

        #region Navigations
        /// <summary>
        /// Navigations are excluded from JSON so serialization does not follow the object graph
        /// into counterparties, deals and other venues.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(Entity))]
        public virtual MELVIFENCounterparty? EntityNavigation { get; set; }

        /// <summary>
        /// Self-referencing foreign key; the inverse side is InverseOperatingMicNavigation, the
        /// venues this one operates.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(OperatingMIC))]
        public virtual MELVIFENTradingVenue? OperatingMicNavigation { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENBondFutureType> BondFutureTypes { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENCommodityFutureType> CommodityFutureTypes { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENDeal> Deals { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENDeliverableSwapFutureType> DeliverableSwapFutureTypes { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENEquity> Equities { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENEquityFutureType> EquityFutureTypes { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENErisSwapFutureType> ErisSwapFutureTypes { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENFxFutureType> FxFutureTypes { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENCryptoFutureType> CryptoFutureTypes { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENTradingVenue> InverseOperatingMicNavigation { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENShortFutureType> ShortFutureTypes { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        ///     <para>
        ///     Initializes a new instance of the <see cref="MELVIFENTradingVenue"/> class
        ///     </para>
        /// </summary>
        public MELVIFENTradingVenue()
        {
            // Collections start as empty sets rather than null so callers and the EF change
            // tracker can add to them without null checks.
            BondFutureTypes = new HashSet<MELVIFENBondFutureType>();
            CommodityFutureTypes = new HashSet<MELVIFENCommodityFutureType>();
            Deals = new HashSet<MELVIFENDeal>();
            DeliverableSwapFutureTypes = new HashSet<MELVIFENDeliverableSwapFutureType>();
            Equities = new HashSet<MELVIFENEquity>();
            EquityFutureTypes = new HashSet<MELVIFENEquityFutureType>();
            ErisSwapFutureTypes = new HashSet<MELVIFENErisSwapFutureType>();
            FxFutureTypes = new HashSet<MELVIFENFxFutureType>();
            CryptoFutureTypes = new HashSet<MELVIFENCryptoFutureType>();
            // Holds the venues whose OperatingMIC points at this venue.
            InverseOperatingMicNavigation = new HashSet<MELVIFENTradingVenue>();
            ShortFutureTypes = new HashSet<MELVIFENShortFutureType>();
        }

        #endregion Constructor Ends

        #region Operator
        /// <summary>
        ///     <para>
        ///     Equalses the of
        ///     </para>
        /// </summary>
        /// <param name="obj"><see cref="object"/> obj</param>
        /// <returns>
        ///     <para>
        ///     <see cref="bool"/>
        ///     </para>
        /// </returns>
        public override bool Equals([NotNullWhen(true)] object? obj)
        {
            // Routes through the typed overload, so a non-venue or null argument yields false.
            return this.Equals(obj as MELVIFENTradingVenue);
        }

        /// <summary>
        ///     <para>
        ///     Equalses the of
        ///     </para>
        /// </summary>
        /// <param name="other"><see cref="MELVIFENTradingVenue"/> other</param>
        /// <returns>
        ///     <para>
        ///     <see cref="bool"/>
        ///     </para>
        /// </returns>
        public bool Equals(MELVIFENTradingVenue? other)
        {
            if (other is null)
            {
                return false;
            }

            // Reference check short-circuits the MIC comparison for the same instance.
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality is by key only; two instances with the same MIC but different column values
            // compare equal.
            return this.MIC == other.MIC;
        }

        /// <summary>
        ///     <para>
        ///     Gets the hash code
        ///     </para>
        /// </summary>
        /// <returns>
        ///     <para>
        ///     <see cref="int"/>
        ///     </para>
        /// </returns>
        public override int GetHashCode()
        {
            // Must stay consistent with Equals, so it hashes only the MIC; the null fallback
            // guards against a MIC set to null despite the non-nullable declaration.
            return this.MIC?.GetHashCode() ?? 0;
        }

        /// <summary>
        ///     <para>
        ///     Determines whether the specified left is equals
        ///     </para>
        /// </summary>
        /// <param name="left"><see cref="MELVIFENTradingVenue?"/> left</param>
        /// <param name="right"><see cref="MELVIFENTradingVenue?"/> right</param>
        /// <returns>
        ///     <para>
        ///     <see cref="bool"/>
        ///     </para>
        /// </returns>
        public static bool operator ==(MELVIFENTradingVenue? left, MELVIFENTradingVenue? right)
        {
            // Object.Equals handles both-null as equal and one-null as unequal before calling the
            // overridden Equals.
            return Object.Equals(left, right);
        }

        /// <summary>
        ///     <para>
        ///     Determines whether the specified left is not equals
        ///     </para>
        /// </summary>
        /// <param name="left"><see cref="MELVIFENTradingVenue?"/> left</param>
        /// <param name="right"><see cref="MELVIFENTradingVenue?"/> right</param>
        /// <returns>
        ///     <para>
        ///     <see cref="bool"/>
        ///     </para>
        /// </returns>
        public static bool operator !=(MELVIFENTradingVenue? left, MELVIFENTradingVenue? right)
        {
            return !Object.Equals(left, right);
        }

        /// <summary>
        ///     <para>
        ///     To the string
        ///     </para>
        /// </summary>
        /// <returns>
        ///     <para>
        ///     <see cref="string"/>
        ///     </para>
        /// </returns>
        public override string ToString()
        {
            // Returns the key, so display text for a venue is its MIC, not its Name.
            return this.MIC;
        }

        #endregion Operators Ends 
    }
}
