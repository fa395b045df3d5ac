namespace MELVIFEN.Data;

/// <summary>
/// The schedule of a leg: periods of Period from Start_Date to End_Date, the stub, the schedule
/// type, the accrual basis and how its fixings are taken.
/// </summary>
public sealed class MELVIFENScheduleParams : MELVIFENSerializableBase
{
    public DateTime Start_Date { get; set; }

    public DateTime End_Date { get; set; }

    public Period Period { get; set; }

    public eBasis? Basis { get; set; }

    public eStub Stub { get; set; }

    public eSchedule? Schedule_Type { get; set; }

    public eFixing? Fixing_Type { get; set; }

    public DateTime? FirstRegularRollDate { get; set; }

    public bool? Include_First_Fixing { get; set; }

    public bool? In_Fine_Payment { get; set; }
}
