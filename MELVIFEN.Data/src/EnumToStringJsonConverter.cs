using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELVIFEN;

/// <summary>Writes an enum as its member name and reads the name back (a number is read too).</summary>
public sealed class EnumToStringJsonConverter<T> : JsonConverter<T> where T : struct, Enum
{
    public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Number ? (T)Enum.ToObject(typeof(T), reader.GetInt64()) : Enum<T>.Parse(reader.GetString()!);

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToString());
}
