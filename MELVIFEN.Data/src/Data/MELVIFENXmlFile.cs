/*
 * Entity for a saved XML document identified by Name, Type and FolderId, with the document text in
 * Xml and the saving user in Saved_By. Its ICRZSerializable members write and read only those
 * three identifying values as attributes, so the document text is not carried by them.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using System.Xml.Linq;

namespace MELVIFEN.Data
{
    [Index(nameof(Type), Name = "IX_XmlFiles_Type")]
    [Index(nameof(FolderId), Name = "IX_XmlFiles_FolderId")]
    public class MELVIFENXmlFile : IEntity, ICRZSerializable
    {
        #region Columns
        [Key]
        public string Name { get; set; } = string.Empty;

        [Key]
        public eXmlFileType Type { get; set; }

        [Key]
        public int FolderId { get; set; }

        public string Saved_By { get; set; } = string.Empty;

        public string Xml { get; set; } = string.Empty;

        public DateTime Date_Modified { get; set; }

        #endregion

        #region Navigations
        [JsonIgnore]
        [ForeignKey(nameof(FolderId))]
        public virtual MELVIFENFolder? Folder { get; set; }

        /// <summary>
        /// Saved_By doubles as the foreign key to the user row.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(Saved_By))]
        public virtual MELVIFENUser? User { get; set; }

        #endregion

        #region ICRZSerializable Members
        /// <summary>
        /// level is not used; Type is written as its enum name so that Deserialize can parse it
        /// back.
        /// </summary>
        public XElement Serialize(string propertyName, eSerializationLevel level)
        {
            var xml = new XElement(propertyName);
            xml.Add(new XAttribute(nameof(Name), this.Name));
            xml.Add(new XAttribute(nameof(Type), this.Type.ToString()));
            xml.Add(new XAttribute(nameof(FolderId), this.FolderId));

            return xml;
        }

        /// <summary>
        /// Only the three key properties are set; Saved_By, Xml and Date_Modified keep their
        /// current values.
        /// </summary>
        public void Deserialize(XElement xml)
        {
            Name = (string)xml.GetAttribute(nameof(Name))!;
            Type = Enum<eXmlFileType>.Parse((string)xml.GetAttribute(nameof(Type))!);
            FolderId = (int)xml.GetAttribute(nameof(FolderId))!;
        }

        #endregion

        #region Operators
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
            return $"{Name} ({Type})";
        }

        #endregion Operators Ends 
    }
}
