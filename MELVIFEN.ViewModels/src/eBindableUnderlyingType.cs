namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// A <see cref="BindableUnderlying"/> can be either or any of these items
    /// </summary>
    public enum eBindableUnderlyingType { Bond, Credit, FX, AllFXs, Equity, Commodity, Crypto, Standard }
}
