namespace MELVIFEN.Data;

/// <summary>
/// An exercise date of a MELVIFENExercise, with the rebate paid on exercise at that date, when there is one.
/// </summary>
public sealed class MELVIFENExerciseDate : MELVIFENSerializableBase
{
    public DateTime Date { get; set; }

    public decimal? Rebate { get; set; }
}
