namespace MELVIFEN.ViewModels;

/// <summary>
/// The holidays of a calendar that fall on weekdays between two dates.
/// </summary>
[ViewModel(Category = eViewModelCategory.StaticData, ToolTip = "The holidays of a calendar")]
public sealed class CalendarViewModel : DockableViewModel
{
    /// <summary>
    /// A screen of the given container, on this year's holidays of the week-end calendar.
    /// </summary>
    public CalendarViewModel(ContainerViewModel parent) : base(parent)
    {
        Calendar = new(() => MELVIFEN.Calendar.WE);
        StartDate = new(() => new DateTime(DateTime.Today.Year, 1, 1), () => DateTime.Today);
        EndDate = new(() => new DateTime(DateTime.Today.Year, 12, 31), () => DateTime.Today);
        Items = new(eAction.None, eBehaviour.AllowMultipleSelection, null, this);
        SetCalculationOrderAndFinalAction([Calendar, StartDate, EndDate], Refresh);
        Refresh();
    }

    /// <summary>
    /// The calendar.
    /// </summary>
    [Property]
    public BindableCalendar Calendar { get; }

    /// <summary>
    /// The first date.
    /// </summary>
    [Property]
    public BindableDate StartDate { get; }

    /// <summary>
    /// The last date.
    /// </summary>
    [Property]
    public BindableDate EndDate { get; }

    /// <summary>
    /// The holidays.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<Holiday> Items { get; }

    void Refresh()
    {
        var calendar = Calendar.Value;
        var dates = new List<Holiday>();
        for (var d = StartDate.Date.Date; d <= EndDate.Date.Date; d = d.AddDays(1))
            if (d.DayOfWeek is not (DayOfWeek.Saturday or DayOfWeek.Sunday) && calendar.IsHoliday(d))
                dates.Add(new(d));
        Items.Set(dates);
        NotifyViewRefreshed();
    }

    /// <summary>
    /// A holiday, with the parts of its date that the view shows.
    /// </summary>
    public sealed record Holiday(DateTime Date)
    {
        public int Day => Date.Day;
        public DayOfWeek DayOfWeek => Date.DayOfWeek;
        public int Month => Date.Month;
        public int Year => Date.Year;
    }
}
