using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data
{
    /// <summary>
    /// User record keyed by UserId; equality and hashing use only that key.
    /// </summary>
    public class MELVIFENUser : IEntity, System.IEquatable<MELVIFENUser>
    {
        #region Columns
        /// <summary>
        /// UserId is also the foreign key target for XmlFile.Saved_By.
        /// </summary>
        [Key]
        public string UserId { get; set; } = string.Empty;

        /// <summary>
        /// Stored as a plain string column and included in JSON output because it carries no
        /// JsonIgnore.
        /// </summary>
        public string Password { get; set; } = string.Empty;

        public string FirstName { get; set; } = string.Empty;

        public string LastName { get; set; } = string.Empty;

        public string Company { get; set; } = string.Empty;

        public string Role { get; set; } = string.Empty;

        public string? Defaults { get; set; } = null;

        public string? Email { get; set; } = null;

        public string? AccessRule { get; set; } = null;

        /// <summary>
        /// Nullable, so callers must treat null as a distinct state from false.
        /// </summary>
        public bool? IsActive { get; set; } = null;

        public string? FloatingLicenseId { get; set; } = null;

        public DateTime? BirthDate { get; set; } = null;

        public string? PassportId { get; set; } = null;

        #endregion

        #region Navigations
        /// <summary>
        /// Navigation collections are ignored by JSON and by the reflective XML serializer, which
        /// skips JsonIgnore properties.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<MELVIFENDeal> Deals { get; set; } = new HashSet<MELVIFENDeal>();

        [JsonIgnore]
        public virtual ICollection<MELVIFENLog> Log { get; set; } = new HashSet<MELVIFENLog>();

        /// <summary>
        /// Optional link; FloatingLicenseId null means no license navigation is loaded.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(FloatingLicenseId))]
        public virtual MELVIFENFloatingLicense? FloatingLicense { get; set; }

        [JsonIgnore]
        public virtual ICollection<MELVIFENNotification> Notifications { get; set; } = new HashSet<MELVIFENNotification>();

        /// <summary>
        /// Two separate task collections map the two distinct user roles on a task, computed-by and
        /// submitted-by.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<MELVIFENTask> TasksComputedByNavigation { get; set; } = new HashSet<MELVIFENTask>();

        [JsonIgnore]
        public virtual ICollection<MELVIFENTask> TasksSubmittedByNavigation { get; set; } = new HashSet<MELVIFENTask>();

        [JsonIgnore]
        public virtual ICollection<MELVIFENXmlFile> XmlFiles { get; set; } = new HashSet<MELVIFENXmlFile>();

        #endregion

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
            // Non-user or null objects fall through to the typed overload and return false.
            return this.Equals(obj as MELVIFENUser);
        }

        /// <summary>
        ///     <para>
        ///     Equalses the of
        ///     </para>
        /// </summary>
        /// <param name="other"><see cref="MELVIFENUser"/> other</param>
        /// <returns>
        ///     <para>
        ///     <see cref="bool"/>
        ///     </para>
        /// </returns>
        public bool Equals(MELVIFENUser? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparison is ordinal string equality on UserId; differing case makes users unequal.
            return this.UserId == other.UserId;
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
            // Kept in step with Equals by hashing only UserId.
            return this.UserId?.GetHashCode() ?? 0;
        }

        /// <summary>
        ///     <para>
        ///     Determines whether the specified left is equals
        ///     </para>
        /// </summary>
        /// <param name="left"><see cref="MELVIFENUser?"/> left</param>
        /// <param name="right"><see cref="MELVIFENUser?"/> right</param>
        /// <returns>
        ///     <para>
        ///     <see cref="bool"/>
        ///     </para>
        /// </returns>
        public static bool operator ==(MELVIFENUser? left, MELVIFENUser? right)
        {
            // Static Object.Equals treats two nulls as equal and otherwise defers to the override.
            return Object.Equals(left, right);
        }

        /// <summary>
        ///     <para>
        ///     Determines whether the specified left is not equals
        ///     </para>
        /// </summary>
        /// <param name="left"><see cref="MELVIFENUser?"/> left</param>
        /// <param name="right"><see cref="MELVIFENUser?"/> right</param>
        /// <returns>
        ///     <para>
        ///     <see cref="bool"/>
        ///     </para>
        /// </returns>
        public static bool operator !=(MELVIFENUser? left, MELVIFENUser? right)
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
            // Display text is the key, not the person's name.
            return this.UserId;
        }

        #endregion Operators Ends 
        
    }
}
