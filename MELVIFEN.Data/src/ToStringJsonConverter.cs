using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELVIFEN;

/// <summary>Writes a value as its ToString text and reads it back with T.Parse.</summary>
public sealed class ToStringJsonConverter<T> : JsonConverter<T> where T : IParseable<T>
{
    public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        T.Parse(reader.GetString()!);

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToString());
}
