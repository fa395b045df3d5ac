namespace MELVIFEN;

public static class eAdditiveMultiplicativeExtensions
{
    /// <summary>
    /// The value that leaves another unchanged: 0 added, 1 multiplied.
    /// </summary>
    public static double GetNeutralElement(this eAdditiveMultiplicative type) => type is eAdditiveMultiplicative.Additive ? 0.0 : 1.0;
}
