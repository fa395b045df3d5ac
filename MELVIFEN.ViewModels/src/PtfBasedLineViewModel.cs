/*
 * A date-based line whose values come from a portfolio source: the series set-up, the value for
 * each date and the title all go to Source.
 */
namespace MELVIFEN.ViewModels;

public sealed class PtfBasedLineViewModel : LineViewModel<DateTime> {
    public PtfSourceViewModel Source { get; }
    public PtfBasedLineViewModel(ChartViewModel<DateTime> parent) : base(parent) {
        Source = new PtfSourceViewModel(parent);
        // Portfolio values are shown in the amount format.
        ValueFormat = eFormat.Amount;
    }

    protected override void PreCalculateSeries() => Source.PreCalculateSeries();

    protected override double RefreshItem(DateTime date) => Source.Calculate(date);
    internal override string GetDefaultTitle() => Source.ToString();
}
