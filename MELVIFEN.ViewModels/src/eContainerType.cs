namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes all different types of containers in the dock system, typically the button on the left handside
/// of the screen in the <see cref="NavBarControl"/>. Can be used for instance to specify contextual filtering
/// on the tooltips and docs.
/// This is used for tooltips and doc management
/// </summary>
/// <remarks> This necessitates to have been implemented "internal class [...]ViewModel : [...]ContainerViewModel"
/// in the <see cref="AppUIService"/></remarks>
public enum eContainerType
{
    /// <summary>
    /// Explicit 0; the others follow as 1 to 6. Adding a value needs a matching container view
    /// model.
    /// </summary>
    Main = 0,
    Admin,
    Contribution,
    MarketDataAnalysis,
    Portfolio,
    StaticData,
    MarketData

}
