namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen whose documentation shows the columns of its items.
/// </summary>
public interface IDisplayItemsColumnsInDoc
{
    /// <summary>
    /// The items whose columns are shown.
    /// </summary>
    System.Collections.IEnumerable Items { get; }
}

/// <summary>
/// Typed form of the base contract.
/// </summary>
public interface IDisplayItemsColumnsInDoc<T> : IDisplayItemsColumnsInDoc where T:class
{
    /// <summary>
    /// Hides the base Items with a typed collection; a caller holding only the base interface gets
    /// the base member.
    /// </summary>
    new Collection<T> Items { get; }

    System.Collections.IEnumerable IDisplayItemsColumnsInDoc.Items => Items;
}
