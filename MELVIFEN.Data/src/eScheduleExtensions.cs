namespace MELVIFEN;

public static class eScheduleExtensions
{
    /// <summary>Whether the schedule rolls on IMM dates.</summary>
    public static bool IsIMM(this eSchedule schedule) =>
        schedule is eSchedule.IMM or eSchedule.IMMAUD or eSchedule.IMMCAD or eSchedule.IMMNZD or eSchedule.IMM_3rdFriday or eSchedule.IMM_LastFriday;
}
