/*
 * Amortization types for ORE XML, serialized by their member names.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum amortizationType
    {
        FixedAmount,

        RelativeToInitialNotional,

        RelativeToPreviousNotional,

        Annuity,
    }
}
