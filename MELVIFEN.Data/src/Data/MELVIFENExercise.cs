namespace MELVIFEN.Data;

/// <summary>
/// The exercise feature of an exotic deal: the holder (LongOption, true when we hold it) may
/// exercise on Dates, receiving a Rebate, entering the legs LegsToEnter or cancelling the legs LegsToCancel
/// (their positions in the deal, from 0).
/// </summary>
public sealed class MELVIFENExercise : MELVIFENSerializableBase
{
    public bool LongOption { get; set; }

    public decimal Rebate { get; set; }

    public List<MELVIFENExerciseDate> Dates { get; set; } = [];

    public List<int> LegsToEnter { get; set; } = [];

    public List<int> LegsToCancel { get; set; } = [];
}
