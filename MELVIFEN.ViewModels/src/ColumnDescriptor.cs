using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace MELVIFEN;

/// <summary>
/// How a grid shows one column: read from a property and its [Column] and [DisplayName] attributes, from a
/// DataColumn, or given; the program's grids adjust it before they build the column.
/// </summary>
public sealed class ColumnDescriptor
{
    /// <summary>
    /// The column of a property. A property with no public setter is read-only, unless it holds a
    /// bindable value (edited through its Value).
    /// </summary>
    public ColumnDescriptor(PropertyInfo property)
    {
        var attribute = property.GetCustomAttribute<ColumnAttribute>();
        Name = property.Name;
        DisplayName = property.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? property.Name;
        PropertyType = property.PropertyType;
        AllowNull = !PropertyType.IsValueType || Nullable.GetUnderlyingType(PropertyType) is not null;
        IsAssociation = typeof(MELVIFEN.Data.IEntity).IsAssignableFrom(PropertyType)
            || PropertyType.IsGenericType && typeof(System.Collections.IEnumerable).IsAssignableFrom(PropertyType)
               && PropertyType.GetGenericArguments().Any(typeof(MELVIFEN.Data.IEntity).IsAssignableFrom);
        IsReadOnly = attribute?.IsReadOnly == true
            || property.SetMethod?.IsPublic != true && !typeof(ViewModels.IBindableObject).IsAssignableFrom(PropertyType);
        IsSummary = property.IsDefined(typeof(SummaryAttribute), false);
        if (attribute is null)
            return;
        Width = attribute.Width;
        MinWidth = attribute.MinWidth ?? 0;
        StringFormat = attribute.GetFormat()?.DescriptionAttr();
        ToolTip = attribute.ToolTip;
        IsBrowsable = attribute.IsBrowsable;
        Translate = attribute.Translate;
        NegativeInRed = attribute.NegativeInRed;
        Order = attribute.Order;
    }

    /// <summary>
    /// The column of a DataTable.
    /// </summary>
    public ColumnDescriptor(DataColumn column)
    {
        Name = column.ColumnName;
        DisplayName = column.Caption;
        PropertyType = column.DataType;
        IsReadOnly = column.ReadOnly;
        AllowNull = column.AllowDBNull;
    }

    /// <summary>
    /// A column given in full.
    /// </summary>
    public ColumnDescriptor(string name, Type propertyType, bool isEditable, bool isSortable, bool negativeInRed, eFormat format)
    {
        Name = DisplayName = name;
        PropertyType = propertyType;
        IsReadOnly = !isEditable;
        CanUserSort = isSortable;
        NegativeInRed = negativeInRed;
        StringFormat = format == eFormat.None ? null : format.DescriptionAttr();
    }

    public string Name { get; }
    public string DisplayName { get; set; }
    public Type PropertyType { get; set; }
    public double Width { get; set; }
    public double MinWidth { get; set; }

    /// <summary>
    /// The .NET format of the values, or null.
    /// </summary>
    public string? StringFormat { get; set; }

    /// <summary>
    /// The tooltip of the header (a resource key, or plain text), or null.
    /// </summary>
    public string? ToolTip { get; set; }
    public bool IsReadOnly { get; set; }
    public bool IsBrowsable { get; set; } = true;

    /// <summary>
    /// Whether the values are translated through the project's resources.
    /// </summary>
    public bool Translate { get; set; }
    public bool NegativeInRed { get; set; }
    public int Order { get; set; }
    public bool CanUserSort { get; set; } = true;
    public bool AllowNull { get; set; }

    /// <summary>
    /// Whether the numeric values are edited through a mask made from the format.
    /// </summary>
    public bool UseMask { get; set; }

    /// <summary>
    /// The binding path of the values the column's editor offers, or null for free input.
    /// </summary>
    public string? EligibleItems { get; set; }

    /// <summary>
    /// Whether the column stays fixed at the left of the grid.
    /// </summary>
    public bool IsFixed { get; set; }

    /// <summary>
    /// Whether the grid sums the column per group: a property marked [Summary].
    /// </summary>
    public bool IsSummary { get; set; }

    /// <summary>
    /// The property the column sorts by, when not its own; null otherwise.
    /// </summary>
    public string? SortMemberPath { get; set; }

    /// <summary>
    /// The order the grid sorts the column in at first (none by default).
    /// </summary>
    public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }

    /// <summary>
    /// Whether the property leads to other entities (an entity or a collection of them) rather than holding a value.
    /// </summary>
    public bool IsAssociation { get; }
}
