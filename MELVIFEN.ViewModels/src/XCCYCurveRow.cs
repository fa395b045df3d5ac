namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a point of a cross-currency basis curve: the spread, in percent, between the legs (currency, index type, payment frequency) at a maturity.
/// </summary>
public sealed class XCCYCurveRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string Currency1 { get; set; } = string.Empty;
    public string IndexType1 { get; set; } = string.Empty;
    public string PaymentFrequency1 { get; set; } = string.Empty;
    public string Currency2 { get; set; } = string.Empty;
    public string IndexType2 { get; set; } = string.Empty;
    public string PaymentFrequency2 { get; set; } = string.Empty;
    public string Maturity { get; set; } = string.Empty;
    public double Rate { get; set; }

    /// <summary>
    /// Turns the percentages into numbers.
    /// </summary>
    public void PostProcess()
    {
        Rate *= 0.01;
    }
}
