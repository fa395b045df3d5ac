using System.Collections.Generic;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes a view model containing the properties <see cref="DetailPropertiesToDisplay"/>
/// and <see cref="SecurityAsCollection"/>
/// </summary>
public interface ISecurityViewModel
{
    /// <summary>
    /// The set of properties to display in the UI. This property is filled only for securities.
    /// It is not filled for instance for vanilla option which delegate it to their underlying.
    /// </summary>
    HashSet<string> DetailPropertiesToDisplay { get; }
}

/// <summary>
/// A <see cref="ISecurityViewModel"/> with a strong type for the security returned by <see cref="ISecurityViewModel.SecurityAsCollection"/>
/// </summary>
/// <typeparam name="T">The type of the security</typeparam>
public interface ISecurityViewModel<T> : ISecurityViewModel where T : class
{
    /// <summary>
    /// Returns the security used as parameters to the pricing function.
    /// </summary>
    Collection<T> SecurityAsCollection { get; }

}
