using System.Collections;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A non-generic observable list allowing to move items and exposing the selected index
/// </summary>
public interface IObservableCollection : IList
{
    /// <summary>
    /// Moves an item from one index to another; unlike Remove followed by Insert, the item stays in
    /// the list throughout.
    /// </summary>
    void Move(int oldIndex, int newIndex);
    int SelectedIndex { get; }
}
