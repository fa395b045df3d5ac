/*
 * Converts IEntity objects to JSON or XML strings, and clones them by a serialize-then-deserialize
 * round trip. JSON goes through System.Text.Json with options from JsonExtensions. XML is built by
 * reflection over instance properties that have a public setter and lack JsonIgnore. Reference
 * mode follows association properties and numbers each visited entity so that repeats become
 * references; no-reference mode writes only the top object's non-association properties.
 */
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data
{
    public static class IEntityExtensions
    {
        /// <summary>
        /// The clone is deserialized as obj's runtime type, so a derived entity stays derived; the
        /// default JSON mode uses the reference-preserving options.
        /// </summary>
        public static IEntity DataContractClone(this IEntity obj, eSerialization serializationType = eSerialization.JSON) => 
            (IEntity)obj.Serialize(serializationType).Deserialize(obj.GetType());

        public static string Serialize(this IEntity obj, eSerialization serializationType, bool isReference = true)
        {
            switch (serializationType)
            {
                case eSerialization.JSON:
                    return JsonSerializer.Serialize(obj, obj.GetType(), isReference ? JsonExtensions.Options : JsonExtensions.OptionsNoReference);
                case eSerialization.XML:
                    {
                        if(isReference) 
                        {
                            // Id counter shared by the whole walk; the first entity gets id 1.
                            var refId = 0;
                            return obj.SerializeXMLNoDataContract(obj.GetType().Name, [], ref refId).ToString();
                        }
                        else
                        {
                            return obj.SerializeXMLNoDataContractNoReference(obj.GetType().Name).ToString();
                        }
                    }
                default:
                    // Any other enum value is rejected with InvalidOperationException.
                    throw new InvalidOperationException($"Invalid {serializationType}");
            }
        }

        internal static System.Xml.Linq.XElement SerializeXMLNoDataContract(this IEntity obj, string name, Dictionary<object, int> references, ref int refId)
        {
            var xml = new System.Xml.Linq.XElement(name);
            // On a first visit, the entity is recorded and gets an id attribute plus its
            // properties; a later visit writes only a ref attribute, which ends cycles. The
            // dictionary uses the entity's own Equals and GetHashCode, so for types that compare
            // by key, two instances with equal keys share one id.
            if (references.TryGetValue(obj, out var reference))
            {
                xml.Add(new System.Xml.Linq.XAttribute("ref", reference));
            }
            else
            {
                references[obj] = ++refId;
                xml.Add(new System.Xml.Linq.XAttribute("id", refId));
                foreach (PropertyInfo p in obj.GetType().GetInstanceProperties())
                {
                    if (p.GetSetMethod() is not null && !p.IsDefined(typeof(JsonIgnoreAttribute), false))
                    {
                        var value = p.GetValue(obj);
                        if (value is not null)
                        {
                            if (p.IsAssociation())
                            {
                                if (value is IEntity e)
                                {
                                    xml.Add(e.SerializeXMLNoDataContract(p.Name, references, ref refId));
                                }
                                else if (value is System.Collections.IEnumerable list)
                                {
                                    // A collection gets a wrapper element named after the
                                    // property, holding one same-named element per child; every
                                    // item must be an IEntity or Cast throws.
                                    var element = new System.Xml.Linq.XElement(p.Name);
                                    xml.Add(element);
                                    foreach (var child in list.Cast<IEntity>())
                                    { 
                                        element.Add(child.SerializeXMLNoDataContract(p.Name, references, ref refId));
                                    }
                                }
                            }
                            else
                            {
                                if (p.PropertyType.IsEnum || !p.PropertyType.IsValueType || value != Activator.CreateInstance(p.PropertyType))
                                {
                                    // Scalars are written as element text produced by the value's
                                    // Serialize for the declared property type.
                                    xml.Add(new System.Xml.Linq.XElement(p.Name, value.Serialize(p.PropertyType)));
                                }
                            }
                        }
                    }
                }
            }

            return xml;
        }

        /// <summary>
        /// Writes no id or ref attributes and skips association properties, so only the object's
        /// own columns are emitted.
        /// </summary>
        internal static System.Xml.Linq.XElement SerializeXMLNoDataContractNoReference(this IEntity obj, string name)
        {
            var xml = new System.Xml.Linq.XElement(name);
            foreach (PropertyInfo p in obj.GetType().GetInstanceProperties())
            {
                if (p.GetSetMethod() is not null && !p.IsDefined(typeof(JsonIgnoreAttribute), false) && !p.IsAssociation())
                {
                    var value = p.GetValue(obj);
                    if (value is not null)
                    {
                        if (p.PropertyType.IsEnum || !p.PropertyType.IsValueType || value != Activator.CreateInstance(p.PropertyType))
                        {
                            xml.Add(new System.Xml.Linq.XElement(p.Name, value.Serialize(p.PropertyType)));
                        }
                    }
                }
            }
            return xml;
        }

        public static string SerializeWithType(this IEntity obj, eSerialization serializationType)
        {
            // JSON here is serialized against IEntity as the declared type with InMemoryOptions
            // rather than the runtime type; XML falls back to Serialize in reference mode.
            return serializationType == eSerialization.JSON ?
                    JsonSerializer.Serialize(obj, typeof(IEntity), JsonExtensions.InMemoryOptions) :
                    obj.Serialize(serializationType);
        }
    }
}
