namespace MELVIFEN;

/// <summary>The bounds and type of a schedule, from which a Schedule is built.</summary>
public sealed record SimpleSchedule(DateTime StartDate, DateTime EndDate, eSchedule Type);
