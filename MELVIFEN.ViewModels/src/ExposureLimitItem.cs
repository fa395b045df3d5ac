using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A netting set's exposure at a date beside the limit in force then, and the share of the limit
/// used.
/// </summary>
public sealed class ExposureLimitItem(DateTime date, double exposure, MELVIFENExposureLimit limit, ePopulation population, string scenario)
    : PortfolioResultItem(new MELVIFENDeal { PartyId = limit.PartyId, CounterpartyId = limit.CounterpartyId, Agreement = limit.Agreement ?? default, CSAId = limit.CSAId ?? string.Empty }, population, scenario)
{
    public DateTime Date { get; } = date;

    public double Exposure { get; } = exposure;

    public double Limit { get; } = (double)limit.Limit;

    /// <summary>
    /// The exposure over the limit: past 1, the limit is breached.
    /// </summary>
    public double Usage => Exposure / Limit;
}
