namespace MELVIFEN
{
    /// <summary>
    /// for equity options, beside the risks expressed in zec, one may express the risk with respect to the variance or gamma for symmetric and/or regular risks
    /// </summary>
    public enum eVolVarGamma { Volatility, Variance, Gamma }
}
