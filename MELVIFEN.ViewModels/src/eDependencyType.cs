namespace MELVIFEN.ViewModels;

/// <summary>
/// Not flags; each relationship is one kind only.
/// </summary>
public enum eDependencyType 
{ 
    /// <summary>
    /// The relationship is between two view models that affect the pricing of the calculation. 
    /// In this case we search for the <see cref="IViewerViewModel"/> 
    /// </summary>
    Calculation,

    /// <summary>
    /// The relationship is between two different display models
    /// </summary>
    Serialization,

    /// <summary>
    /// The view models above this one
    /// </summary>
    Ancestors,

    /// <summary>
    /// The view models that closing this one would leave without what they rest on
    /// </summary>
    Closing
}
