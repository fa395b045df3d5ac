using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace MELVIFEN.Data;

/// <summary>
/// Stores an enum column as the member's name with each '_' written as a space (Fair_Value is
/// stored as "Fair Value"), the text that EnumToString gives and ScriptTable reads back.
/// </summary>
public class EnumEntityConverter<T> : ValueConverter<T, string> where T : struct, Enum
{
    public EnumEntityConverter()
        : base(v => v.ToString().Replace('_', ' '), s => Enum.Parse<T>(s.Replace(' ', '_')))
    {
    }
}
