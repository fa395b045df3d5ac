using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace MELVIFEN.Data;

/// <summary>
/// Stores an enum column as the member's name, exactly as written in code.
/// </summary>
public class SimpleEnumEntityConverter<T> : ValueConverter<T, string> where T : struct, Enum
{
    public SimpleEnumEntityConverter()
        : base(v => v.ToString(), s => Enum.Parse<T>(s))
    {
    }
}
