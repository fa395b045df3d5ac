using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELVIFEN;

/// <summary>Writes a date as text in the given format and reads it back in that format.</summary>
public sealed class DateTimeJsonConverter(string format) : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        DateTime.ParseExact(reader.GetString()!, format, CultureInfo.InvariantCulture);

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToString(format, CultureInfo.InvariantCulture));
}
