namespace MELVIFEN.Data;

/// <summary>
/// The amounts a swing leg may take, per day and over its life.
/// </summary>
public sealed class MELVIFENSwingParams : MELVIFENSerializableBase
{
    public decimal? MinDailyAmount { get; set; }

    public decimal? MaxDailyAmount { get; set; }

    public decimal? MinGlobalAmount { get; set; }

    public decimal? MaxGlobalAmount { get; set; }
}
