namespace MELVIFEN
{
    /// <summary>
    /// The user's settings that Env holds.
    /// </summary>
    public class UserSettings
    {
        public CMEDataMineSettings CMEDataMine { get; set; } = new();
    }
}
