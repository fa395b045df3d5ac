using System.Collections;
using System.Reflection;
using System.Xml.Linq;

namespace MELVIFEN.Data;

/// <summary>
/// Base of the parts of a deal definition that are stored as XML. Every public property that can
/// be read and written is an element named after it: values as text (invariant culture; calendars
/// by name, and types such as Period by the text their static Parse reads), parts as
/// nested elements, collections as an element holding one "Item" element per entry. A null value
/// writes nothing, and an element that is missing leaves the property as the constructor set it.
/// A part whose runtime type differs from the property's type carries a "type" attribute.
/// Properties of a type that none of these cover (object, for instance) are left to the derived
/// class. Two parts of the same type are equal when all their properties are.
/// </summary>
public abstract class MELVIFENSerializableBase : ICRZSerializable
{
    public virtual XElement Serialize(string propertyName, eSerializationLevel level)
    {
        var xml = new XElement(propertyName);

        foreach (var p in GetSerializedProperties(GetType()))
        {
            if (p.GetValue(this) is { } value)
                xml.Add(SerializeValue(p.Name, p.PropertyType, value, level));
        }

        return xml;
    }

    public virtual void Deserialize(XElement xml)
    {
        foreach (var p in GetSerializedProperties(GetType()))
        {
            if (xml.Element(p.Name) is { } element)
                p.SetValue(this, DeserializeValue(element, p.PropertyType));
        }
    }

    /// <summary>
    /// A deep copy made by writing this part to XML and reading it back into create().
    /// </summary>
    public T BaseClone<T>(Func<T> create) where T : MELVIFENSerializableBase
    {
        var clone = create();
        clone.Deserialize(Serialize(GetType().Name, eSerializationLevel.Results));
        return clone;
    }

    static IEnumerable<PropertyInfo> GetSerializedProperties(Type type) =>
        type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsSupported(p.PropertyType));

    static bool IsSupported(Type type) =>
        IsText(type) || typeof(MELVIFENSerializableBase).IsAssignableFrom(type) || GetItemType(type) is { } item && IsSupported(item);

    static bool IsText(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsEnum || type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
            || type == typeof(Calendar) || type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, [typeof(string)]) is not null;
    }

    /// <summary>
    /// The item type of a collection that can be filled through Add, or null.
    /// </summary>
    static Type? GetItemType(Type type) =>
        type == typeof(string) || type.IsArray || type.IsInterface ? null :
        type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>))?.GetGenericArguments()[0];

    static XElement SerializeValue(string name, Type type, object value, eSerializationLevel level)
    {
        if (value is MELVIFENSerializableBase part)
        {
            var element = part.Serialize(name, level);
            if (value.GetType() != type)
                element.Add(new XAttribute("type", value.GetType().FullName!));
            return element;
        }

        if (GetItemType(type) is { } itemType)
            return new XElement(name, ((IEnumerable)value).Cast<object>().Select(item => SerializeValue("Item", itemType, item, level)));

        return new XElement(name, value.Serialize(type));
    }

    static object? DeserializeValue(XElement element, Type type)
    {
        if (typeof(MELVIFENSerializableBase).IsAssignableFrom(type))
        {
            var runtimeType = element.Attribute("type") is { } t ? type.Assembly.GetType(t.Value, throwOnError: true)! : type;
            var part = (MELVIFENSerializableBase)Activator.CreateInstance(runtimeType)!;
            part.Deserialize(element);
            return part;
        }

        if (GetItemType(type) is { } itemType)
        {
            var collection = Activator.CreateInstance(type)!;
            var add = type.GetMethod("Add", [itemType])!;
            foreach (var item in element.Elements("Item"))
                add.Invoke(collection, [DeserializeValue(item, itemType)]);
            return collection;
        }

        return type == typeof(Calendar) ? Calendar.Get(element.Value) : element.Value.Parse(type, invariantCulture: true);
    }

    #region Equality
    public override bool Equals(object? obj) =>
        obj is MELVIFENSerializableBase other && (ReferenceEquals(this, other) || other.GetType() == GetType()
            && GetSerializedProperties(GetType()).All(p => ValueEquals(p.GetValue(this), p.GetValue(other))));

    /// <summary>
    /// Collections are compared entry by entry, in order.
    /// </summary>
    static bool ValueEquals(object? x, object? y) =>
        Equals(x, y) || x is IEnumerable ex && y is IEnumerable ey && x is not string && ex.Cast<object>().SequenceEqual(ey.Cast<object>());

    /// <summary>
    /// Hashes the values that are no collection, so that parts equal by Equals hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        var hash = new HashCode();
        foreach (var p in GetSerializedProperties(GetType()))
        {
            if (GetItemType(p.PropertyType) is null)
                hash.Add(p.GetValue(this));
        }
        return hash.ToHashCode();
    }

    public static bool operator ==(MELVIFENSerializableBase? left, MELVIFENSerializableBase? right) => Equals(left, right);

    public static bool operator !=(MELVIFENSerializableBase? left, MELVIFENSerializableBase? right) => !Equals(left, right);
    #endregion Equality
}
