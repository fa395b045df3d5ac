using MELVIFEN;
using MELVIFEN.ViewModels;
using System;
using System.Linq;
using System.Xml.Linq;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Remembers the collapsed state of a group column
	/// </summary>
	class CollapsedState : MELVIFENSerializableBase
	{
		/// <summary>
		/// The current checked status of the column
		/// </summary>
		public bool IsColumn { get; set; }

		/// <summary>
		/// The values of the children nodes
		/// </summary>
		public object[] Values { get; set; }
		public CollapsedState()
		{
			Values = Array.Empty<object>();
		}

		/// <summary>
		/// Values are compared element by element and in order.
		/// </summary>
		public override bool Equals(object? obj)
		{
			if (obj is not CollapsedState state)
				return false;
			return IsColumn == state.IsColumn && Values.SequenceEqual(state.Values);
		}

		/// <summary>
		/// Hashes the same fields as Equals, in the same order.
		/// </summary>
		public override int GetHashCode()
		{
			var hash = new HashCode();
			hash.Add(IsColumn);
			foreach (var v in Values)
				hash.Add(v);
			return hash.ToHashCode();
		}

        public override XElement Serialize(string propertyName, eSerializationLevel level)
        {
            var xml = base.Serialize(propertyName, level);

            var values = new XElement("Values");
            xml.Add(values);

            foreach (var value in Values)
            {
                // Null entries are not written, so a round trip gives a shorter array.
                if (value != null)
                {
                    var item = new XElement("Item", value.Serialize(null, false));
                    // The runtime type is stored so Deserialize can parse the text back to that
                    // type.
                    item.Add(new XAttribute("type", value.GetType()));
                    values.Add(item);
                }
            }

            return xml;
        }

        public override void Deserialize(XElement xml)
        {
            // Values is taken out before base deserialization, so the base class only sees the
            // remaining elements.
            var values = xml.GetAndRemoveElement("Values");

            base.Deserialize(xml);

            Values = values.Elements().Select(x =>
            {
                var type = SerializableExtensions.GetType(x.GetAttribute("type").Value);
                return x.Value.Parse(type, true);
            }).ToArray();
        }
    }
}
