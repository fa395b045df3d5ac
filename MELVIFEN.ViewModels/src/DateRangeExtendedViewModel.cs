namespace MELVIFEN.ViewModels;

/// <summary>
/// A range of dates given by a tenor counted from a reference date, backward (the range ends on the reference
/// date) or forward (it starts there). Its dates are either the period ends in the range (dateLevelMeansEndOfPeriod)
/// or the dates stepped by the periodicity from the reference date; the range's last date closes them. Backward
/// with shrinkToTenorForBackwardMode, the range's first date opens them, so that they cover the tenor exactly.
/// </summary>
public class DateRangeExtendedViewModel : DateRangeViewModel
{
    readonly bool _shrinkToTenorForBackwardMode;
    readonly bool _dateLevelMeansEndOfPeriod;

    public DateRangeExtendedViewModel(ViewModelBase parent, eBackwardForward mode, Func<Period> tenor, ePeriodicity periodicity, Func<DateTime> referenceDate,
                                      bool shrinkToTenorForBackwardMode = true, bool dateLevelMeansEndOfPeriod = false)
        : this(parent, new BindableObject<eBackwardForward>(mode), new BindableObject<Period>(tenor), periodicity, referenceDate)
    {
        _shrinkToTenorForBackwardMode = shrinkToTenorForBackwardMode;
        _dateLevelMeansEndOfPeriod = dateLevelMeansEndOfPeriod;
    }

    DateRangeExtendedViewModel(ViewModelBase parent, BindableObject<eBackwardForward> mode, BindableObject<Period> tenor, ePeriodicity periodicity, Func<DateTime> referenceDate)
        : base(parent,
               () => mode.Value == eBackwardForward.Backward ? Calendar.WE.AddGap(referenceDate(), tenor.Value) : referenceDate(),
               () => mode.Value == eBackwardForward.Backward ? referenceDate() : Calendar.WE.AddGap(referenceDate(), tenor.Value),
               periodicity)
    {
        Mode = mode;
        Tenor = tenor;
        SetCalculationOrder(Mode, Tenor, StartDate, EndDate);
    }

    [Property]
    public BindableObject<eBackwardForward> Mode { get; }

    [Property]
    public BindableObject<Period> Tenor { get; }

    /// <inheritdoc/>
    public override IEnumerable<DateTime> GetPeriodDates()
    {
        DateTime first = StartDate.Date, last = EndDate.Date;
        IEnumerable<DateTime> dates;
        if (_dateLevelMeansEndOfPeriod)
            dates = Periodicity.Value.GetEndOfPeriodDates(first, last, Calendar.WE);
        else
        {
            // Stepped from the reference date: back from the last date, or on from the first.
            var step = Periodicity.Value.ToPeriod();
            var list = new List<DateTime>();
            for (int i = 1; ; i++)
            {
                var d = Mode.Value == eBackwardForward.Backward
                    ? Calendar.WE.DateAdjust(Date.AddTenor(last, new Period(-i * step.Nb, step.Multiplier)), eRoll.Preceding)
                    : Calendar.WE.DateAdjust(Date.AddTenor(first, new Period(i * step.Nb, step.Multiplier)), eRoll.Preceding);
                if (d < first || d > last)
                    break;
                list.Add(d);
            }
            dates = list;
        }
        if (Mode.Value == eBackwardForward.Backward && _shrinkToTenorForBackwardMode || Mode.Value == eBackwardForward.Forward)
            dates = dates.Prepend(first);
        return dates.Append(last).Distinct().Order();
    }
}
