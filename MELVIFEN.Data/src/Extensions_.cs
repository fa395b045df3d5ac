/*
 * Shared extension helpers: cached display text for two enums, lookups of custom attributes on
 * enum members, array serialization to JSON or XML with matching deserialization,
 * Deflate-plus-Base64 string compression, array concatenation, date formatting and a delayed task
 * runner. Deserialize<T> looks at the first characters of the text to choose JSON or XML. When
 * neither matches, it decompresses the text and tries again. The XML path walks elements
 * recursively through DeserializeXMLNoDataContract, DeserializeArray and DeserializeCollection.
 * These share one id-to-object dictionary, so elements carrying a ref attribute resolve to objects
 * read earlier.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Linq;
using MELVIFEN.Data;

namespace MELVIFEN;

public static class Extensions_
{
    /// <summary>
    /// Display text for each eBasis member, indexed by its numeric value and filled once by the
    /// static constructor from the members' Description attributes.
    /// </summary>
    static readonly string[] _basisToString;
    /// <summary>
    /// Each eMarketDataType member's name with underscores turned into spaces, indexed by numeric
    /// value.
    /// </summary>
    static readonly string[] _MDTypeToString;

    static Extensions_()
    {
        // The array length is the member count, so indexing by (int) value works only while
        // members run from zero without gaps; a value at or above the count throws
        // IndexOutOfRangeException.
        _basisToString = new string[Enum.GetValues(typeof(eBasis)).Cast<eBasis>().Count()];
        foreach (var b in Enum.GetValues(typeof(eBasis)).Cast<eBasis>())
            _basisToString[(int)b] = b.DescriptionAttr();

        _MDTypeToString = new string[Enum.GetValues(typeof(eMarketDataType)).Cast<eMarketDataType>().Count()];
        foreach (var b in Enum.GetValues(typeof(eMarketDataType)).Cast<eMarketDataType>())
            _MDTypeToString[(int)b] = b.ToString().Replace('_', ' ');
    }

    public static string? DescriptionAttr<T>(this T source)
        where T : Enum
    {
        // GetField looks the member up by the name ToString returns, so the value must be a single
        // named member; for any other value GetField returns null and the next call throws
        // NullReferenceException.
        var fi = source.GetType().GetField(source.ToString())!;
        var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
        return attributes != null && attributes.Length > 0 ? attributes[0].Description : null;
    }

    public static eFormat FormatAttr<T>(this T source)
        where T : Enum
    {
        var fi = source.GetType().GetField(source.ToString())!;
        var attributes = (FormatAttribute[])fi.GetCustomAttributes(typeof(FormatAttribute), false);
        return attributes.Length != 0 ? attributes[0].Format : eFormat.None;
    }

    public static eScope ScopeAttr<T>(this T source, eScope defaultValue = eScope._)
        where T : Enum
    {
        var fi = source.GetType().GetField(source.ToString())!;
        var attributes = (ScopeAttribute[])fi.GetCustomAttributes(typeof(ScopeAttribute), false);
        // Without a ScopeAttribute the caller's defaultValue comes back, which is eScope._ unless
        // given.
        return attributes.Length != 0 ? attributes[0].Scope : defaultValue;
    }

    public static Type? TypeAttr<T>(this T source)
        where T : Enum
    {
        var fi = source.GetType().GetField(source.ToString())!;
        var attributes = (TypeAttribute[])fi.GetCustomAttributes(typeof(TypeAttribute), false);
        return attributes != null && attributes.Length > 0 ? attributes[0].Type : null;
    }

    public static string Serialize<T>(this T[] obj, eSerialization serializationType, bool isReference = false)
    {
        switch (serializationType)
        {
            case eSerialization.JSON:
                // The runtime array type drives the JSON shape, and isReference picks between the
                // two option sets JsonExtensions exposes.
                return JsonSerializer.Serialize(obj, obj.GetType(), isReference ? JsonExtensions.Options : JsonExtensions.OptionsNoReference);

            case eSerialization.XML:
            {
                // The root is named ArrayOf plus the element type name, so an array whose element
                // type is named Trade gives ArrayOfTrade.
                var xml = new XElement("ArrayOf" + typeof(T).Name);
                // One reference table and one id counter, passed by ref, serve every element, so
                // ids keep counting across the whole array rather than restarting per element.
                var references = new Dictionary<object, int>();
                var id = 0;

                foreach (T e in obj)
                {
                    if (e is IEntity ie)
                    {
                        if (isReference)
                            xml.Add(ie.SerializeXMLNoDataContract(typeof(T).Name, references, ref id));
                        else
                            xml.Add(ie.SerializeXMLNoDataContractNoReference(typeof(T).Name));
                    }
                    else
                        xml.Add(e.Serialize(typeof(T), false));
                }

                return xml.ToString();
            }
        }

        throw new InvalidOperationException($"Invalid {serializationType}");
    }

    private static eSerialization? TryGetSerializationType(string str)
    {
        // Only the leading characters are checked: '<' means XML, and '{', "[{" or exactly "[]"
        // means JSON. Any other text, such as a JSON array of numbers, gives null, which
        // Deserialize treats as compressed content.
        if (str.StartsWith('<'))
            return eSerialization.XML;

        if (str.StartsWith('{') || str.StartsWith("[{", StringComparison.Ordinal) || str == "[]")
            return eSerialization.JSON;

        return null;
    }

    public static object? Deserialize(this string str, Type toType)
    {
        // Finds the public one-string generic overload below, closes it over toType and invokes
        // it, so callers holding only a Type get the same detection and decompression.
        var method = typeof(Extensions_).GetMethod("Deserialize", BindingFlags.Static | BindingFlags.Public, new[] { typeof(string) })!;
        var gmethod = method.MakeGenericMethod(toType);
        return gmethod.Invoke(null, new object[] { str });
    }

    public static T? Deserialize<T>(this string str)
    {
        // Empty input yields default: null for reference types and the zero value for value types.
        if (str.Length == 0)
            return default;

        if (TryGetSerializationType(str) is not eSerialization st)
            return UnCompress(str).Deserialize<T>();

        switch (st)
        {
            case eSerialization.JSON:
                // JSON input is always read with the reference-aware options, whichever set
                // Serialize used.
                return JsonSerializer.Deserialize<T>(str, JsonExtensions.Options);

            case eSerialization.XML:
            {
                var xml = XElement.Parse(str);

                // An XML root with text but no child elements is taken to wrap compressed text.
                if (xml.Elements().None() && xml.Value.Length != 0)
                {
                    return UnCompress(xml.Value).Deserialize<T>();
                }

                var references = new Dictionary<int, object>();

                return xml.DeserializeXMLNoDataContract<T>(references);
            }
        }

        throw new InvalidOperationException($"Invalid {st}");
    }

    static T DeserializeXMLNoDataContract<T>(this XElement xml, Dictionary<int, object> references)
    {
        // An element with a ref attribute stands for an object already read under that id; the id
        // must occur earlier in the document or the lookup throws KeyNotFoundException.
        var xRef = xml.Attribute("ref");

        if (xRef != null)
        {
            var id = int.Parse(xRef.Value);
            return (T)references[id];
        }

        Type type;

        if (typeof(T).IsArray)
        {
            var name = typeof(T).FullName!;

            // Strips the trailing "[]" from the array type's full name, e.g. "NS.Trade[]" becomes
            // "NS.Trade".
            var undTypeName = name[..^2];
            var elementType = Type.GetType(undTypeName);

            // Type.GetType with no assembly name searches only the calling assembly and the core
            // library, so the name is also sought across all loaded assemblies; First throws when
            // none has it.
            elementType ??= AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(s => s.GetTypes())
                .First(t => t.FullName == undTypeName);

            type = elementType;

            var method = typeof(Extensions_).GetMethod(
                name: "DeserializeArray",
                    bindingAttr: BindingFlags.NonPublic | BindingFlags.Static)!;
            
            var gmethod = method.MakeGenericMethod(type);

            return (T)gmethod.Invoke(null, [xml, references]);
        }

        var res = Activator.CreateInstance<T>();
        var xId = xml.Attribute("id");

        // The new instance is registered before its children are read, so a child that refers back
        // to it by ref, as in a cycle, receives this same object.
        if (xId != null)
        {
            var id = int.Parse(xId.Value);
            references[id] = res;
        }

        foreach (XElement xmlp in xml.Elements())
        {
            var pa = PropertyAccessor<T>.GetPropertyAccessor(xmlp.Name.LocalName);

            if (pa.PropertyType.GetInterface("IEntity") is not null)
            {
                var method = typeof(Extensions_).GetMethod(
                    name: "DeserializeXMLNoDataContract",
                    bindingAttr: BindingFlags.NonPublic | BindingFlags.Static)!;

                var gmethod = method.MakeGenericMethod(pa.PropertyType);

                pa.SetObject.Invoke(res, gmethod.Invoke(null, new object[] { xmlp, references }));
            }
            else if (pa.PropertyType != typeof(string) && pa.PropertyType.GetInterface("IEnumerable") is not null)
            {
                var method = typeof(Extensions_).GetMethod(
                    name: "DeserializeCollection",
                        bindingAttr: BindingFlags.NonPublic | BindingFlags.Static)!;

                // No collection is created here: the property must already hold an ICollection of
                // its first generic argument, which DeserializeCollection fills in place.
                type = pa.PropertyType.GetGenericArguments()[0];
                var collection = pa.GetObject.Invoke(res);
                var gmethod = method.MakeGenericMethod(type);

                gmethod.Invoke(null, new[] { collection, xmlp, references });
            }
            else
            {
                // Any other property takes the element's text, converted to the property type by
                // the Parse extension.
                pa.SetObject.Invoke(res, xmlp.Value.Parse(pa.PropertyType, true));
            }
        }
        
        return res;
    }

    static T[] DeserializeArray<T>(XElement xml, Dictionary<int, object> references)
    {
        return xml.Elements()
            .Select(x => x.DeserializeXMLNoDataContract<T>(references))
            .ToArray();
    }

    static void DeserializeCollection<T>(ICollection<T> collection, XElement xml, Dictionary<int, object> references)
    {
        foreach (XElement xmlp in xml.Elements())
            collection.Add(xmlp.DeserializeXMLNoDataContract<T>(references));
    }

    public static string Compress(this string uncompressedString)
    {
        // The text is encoded as UTF-8, compressed with raw Deflate and returned as Base64, which
        // is the form UnCompress and Deserialize expect.
        var bytes = Encoding.UTF8.GetBytes(uncompressedString);

        var memoryStream = new MemoryStream(bytes);
        
        var outputStream = new MemoryStream();

        // leaveOpen keeps outputStream usable after the Deflate stream is disposed; disposal
        // writes the final block, so ToArray has to come after this using statement.
        using (var zipStream = new DeflateStream(outputStream, CompressionLevel.Optimal, true))
            memoryStream.CopyTo(zipStream);

        return Convert.ToBase64String(outputStream.ToArray());
    }

    public static string UnCompress(this string compressedString)
    {
        // Reverses Compress; text that is not valid Base64 throws FormatException.
        var compressed = new MemoryStream(Convert.FromBase64String(compressedString));

        using var zipStream = new DeflateStream(compressed, CompressionMode.Decompress);
        using var memoryStream = new MemoryStream();
        
        zipStream.CopyTo(memoryStream);

        return Encoding.UTF8.GetString(memoryStream.ToArray());
    }

    [DebuggerStepThrough]
    public static T[] ConcatMulti<T>(IList<T[]> arrays)
    {
        // The result is sized to the total length first and then filled array by array in list
        // order, e.g. lengths 2 and 3 give five items, with the second array starting at index 2.
        var res = new T[arrays.Sum(a => a.Length)];
        var offset = 0;

        foreach (T[] array in arrays)
        {
            foreach (T item in array)
                res[offset++] = item;
        }

        return res;
    }

    [DebuggerStepThrough]
    public static string EnumToString(this Enum e)
    {
        // eBasis values take their Description text from the cache. Every other enum, including
        // eMarketDataType passed as Enum, turns underscores into spaces, so A_B reads A B.
        if (e is eBasis basis)
            return basis.EnumToString();
        return e.ToString().Replace('_', ' ');
    }

    [DebuggerStepThrough]
    public static string EnumToString(this eMarketDataType type) => _MDTypeToString[(int)type];

    [DebuggerStepThrough]
    public static string EnumToString(this eBasis basis) => _basisToString[(int)basis];

    public static string ToXmlString(this DateTime date) => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

    /// <summary>
    /// The date as a literal of the filter criteria text, written as the criteria operators write it.
    /// </summary>
    public static string ToDXString(this DateTime date) => new DevExpress.Data.Filtering.OperandValue(date).ToString();

    #region RunDelayed

    public static Task<T> RunDelayed<T>(TimeSpan time, Func<T> func)
    {
        // The int cast drops fractional milliseconds.
        return RunDelayed((int)time.TotalMilliseconds, func);
    }

    public static Task<T> RunDelayed<T>(int milliseconds, Func<T> func)
    {
        var taskCompletionSource = new TaskCompletionSource<T>();

        // The timer starts with no due time, so it does not fire until Change below. This
        // constructor passes the timer itself as the callback state, which lets the callback cast
        // it and dispose it.
        System.Threading.Timer keyTimer = new(self =>
        {
            ((System.Threading.Timer)self).Dispose();

            try
            {
                // Run the action here.
                T t = func();
                // Either the result or the exception func throws completes the task, so awaiting
                // callers see the outcome.
                taskCompletionSource.SetResult(t);
            }
            catch (Exception e)
            {
                taskCompletionSource.SetException(e);
            }
        });

        // A due time in milliseconds and a period of -1 make the timer fire once.
        keyTimer.Change(milliseconds, -1);

        return taskCompletionSource.Task;
    }

    #endregion
}
