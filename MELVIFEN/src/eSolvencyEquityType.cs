namespace MELVIFEN
{
    /// <summary>
    /// different types of equity recommendation from EIOPA
    /// </summary>
    public enum eSolvencyEquityType { Type1, Type2, Infrastructure, InfrastructureCorporate }
}
