namespace MELVIFEN.ViewModels;

/// <summary>
/// A range of dates and the periodicity the range is read at: its dates are the period ends that fall in it
/// (business days of the weekend calendar), then its last date.
/// </summary>
public class DateRangeViewModel : PropertyViewModel
{
    /// <summary>
    /// A range of a view model from startDate to endDate (their defaults), read at periodicity.
    /// </summary>
    public DateRangeViewModel(ViewModelBase parent, Func<DateTime> startDate, Func<DateTime> endDate, ePeriodicity periodicity)
    {
        Parent = parent;
        StartDate = new BindableDate(startDate, startDate);
        EndDate = new BindableDate(endDate, endDate);
        Periodicity = new BindableObject<ePeriodicity>(periodicity);
        // A part edited is a change of the range, handed on to those that read its dates.
        SetCalculationOrderAndFinalAction([StartDate, EndDate], () => OnValueChanged());
        Periodicity.NextAction = () => OnValueChanged();
    }

    [Property(Title = "StartDate")]
    public BindableDate StartDate { get; }

    [Property(Title = "LastDate")]
    public BindableDate EndDate { get; }

    [Property(ToolTip = "TT_DateRangePeriodicity")]
    public BindableObject<ePeriodicity> Periodicity { get; }

    /// <summary>
    /// The dates of the range, in order: the period ends in it, then its last date.
    /// </summary>
    public virtual IEnumerable<DateTime> GetPeriodDates() =>
        Periodicity.Value.GetEndOfPeriodDates(StartDate.Date, EndDate.Date, Calendar.WE).Append(EndDate.Date).Distinct();

    /// <inheritdoc/>
    public override void Refresh(bool onlyThis = false)
    {
        StartDate.Refresh(true);
        EndDate.Refresh(true);
        base.Refresh(onlyThis);
    }
}
