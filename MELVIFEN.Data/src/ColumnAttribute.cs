namespace MELVIFEN;

/// <summary>How a property shows as a grid column.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class ColumnAttribute : Attribute
{
    public int Width { get; set; }
    public int Order { get; set; }
    public eFormat Format { get; set; }
    public bool IsBrowsable { get; set; } = true;
    public bool IsReadOnly { get; set; }
    public bool Translate { get; set; }
    public bool NegativeInRed { get; set; }
    public string? ToolTip { get; set; }
    public string? DateFormat { get; set; }

    public int? MinWidth => Width > 0 ? Width : null;

    /// <summary>The format, or null when none was given.</summary>
    public eFormat? GetFormat() => Format == eFormat.None ? null : Format;
}
