namespace MELVIFEN.ViewModels;

/// <summary>
/// Bindable fields that several screens create alike.
/// </summary>
public static class BindableTools
{
    /// <summary>
    /// The provider that Bloomberg data are read from: the terminal (the default) or the Data License.
    /// </summary>
    public static BindableObject<eProvider> CreateBindableBloombergProvider() => new(eProvider.Bloomberg, FrozenOrderedSet.Create(eProvider.Bloomberg, eProvider.BloombergDL));
}
