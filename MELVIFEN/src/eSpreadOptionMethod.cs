namespace MELVIFEN
{
    /// <summary>
    /// different analytic approximation methods for spread options 
    /// </summary>
    public enum eSpreadOptionMethod { Kirk, BjerksundStensland, Strang1 }
}
