using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELVIFEN;

/// <summary>The JSON options the program serializes with.</summary>
public static class JsonExtensions
{
    /// <summary>Objects met twice are written once and referenced by id.</summary>
    public static JsonSerializerOptions Options { get; } = new() { ReferenceHandler = ReferenceHandler.Preserve };

    /// <summary>No reference ids; a cycle throws.</summary>
    public static JsonSerializerOptions OptionsNoReference { get; } = new();

    /// <summary>For copies kept in memory: references kept, fields included.</summary>
    public static JsonSerializerOptions InMemoryOptions { get; } = new() { ReferenceHandler = ReferenceHandler.Preserve, IncludeFields = true };
}
