/*
 * A read-only field/value row for a line-details grid; numeric values are wrapped with their
 * display format.
 */
namespace MELVIFEN.ViewModels;

public sealed class LineDetailsItem : ViewModelBase {
    public LineDetailsItem(string field, object value) {
        Field = field;
        Value = value;
    }

    /// <summary>
    /// The tooltip is passed on only when given, so a null tooltip uses the two-argument
    /// FormattedObject constructor.
    /// </summary>
    public LineDetailsItem(string field, double value, eFormat format, string toolTip = null) : this(field, toolTip is null ? new FormattedObject<double>(value, format) : new FormattedObject<double>(value, format, toolTip)) { }

    [Column(Width = 80)]
    public string Field { get; }

    [Column(Width = 80)]
    public object Value { get; }

    /// <summary>
    /// Concatenation uses Value's own ToString, so a formatted double shows as its FormattedObject
    /// renders it.
    /// </summary>
    public override string ToString() => Field + ": " + Value;
}
