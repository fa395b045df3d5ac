namespace MELVIFEN
{
    /// <summary>
    /// The user's login to CME DataMine.
    /// </summary>
    public class CMEDataMineSettings
    {
        public string Login { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;
    }
}
