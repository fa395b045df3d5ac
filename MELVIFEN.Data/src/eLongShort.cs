/*
 * Long (0) or Short (1), read and written as JSON through EnumToStringJsonConverter.
 */
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    [JsonConverter(typeof(EnumToStringJsonConverter<eLongShort>))]
    public enum eLongShort { Long, Short }
}
