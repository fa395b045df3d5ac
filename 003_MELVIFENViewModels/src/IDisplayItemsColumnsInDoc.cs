namespace MELVIFEN.ViewModels;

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
}
