namespace MELVIFEN;

/// <summary>
/// An underlying made of several assets (an FX or an equity basket).
/// </summary>
public interface IAssetBasket;
