namespace MELVIFEN
{
    /// <summary>
    /// when computing/representing the smile i.e. the vol as a function of coordinates, we use three different representations
    /// </summary>
    public enum eSmileType { None, Delta, Strike }
}
