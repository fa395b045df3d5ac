namespace MELVIFEN.ViewModels;

/// <summary>
/// A value shown in a format, with a tooltip when one is given: grids show it as the number it holds.
/// </summary>
public sealed class FormattedObject<T> where T : IFormattable
{
    /// <summary>
    /// A value in the given format.
    /// </summary>
    public FormattedObject(T value, eFormat format) : this(value, format, null) { }

    /// <summary>
    /// A value in the given format, with a tooltip.
    /// </summary>
    public FormattedObject(T value, eFormat format, string? toolTip)
    {
        Value = value;
        Format = format;
        ToolTip = toolTip;
    }

    public T Value { get; }
    public eFormat Format { get; }
    public string? ToolTip { get; }

    /// <summary>
    /// The value in its format.
    /// </summary>
    public override string ToString() => Value.ToString(Format.DescriptionAttr(), null);
}
