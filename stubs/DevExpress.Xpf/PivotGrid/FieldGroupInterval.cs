// Stand-in for DevExpress WPF: how a field's values are grouped.

namespace DevExpress.Xpf.PivotGrid;

public enum FieldGroupInterval
{
    Default,
    Date,
    DateDay,
    DateDayOfWeek,
    DateDayOfYear,
    DateWeekOfMonth,
    DateWeekOfYear,
    DateMonth,
    DateQuarter,
    DateYear,
    YearAge,
    MonthAge,
    WeekAge,
    DayAge,
    Alphabetical,
    Numeric,
    Hour,
    Custom,
}
