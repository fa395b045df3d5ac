namespace MELVIFEN
{
    /// <summary>
    /// The user's login to CME DataMine, and the address of its API.
    /// </summary>
    public class CMEDataMineSettings
    {
        public string Login { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public string Url { get; set; } = "https://datamine.cmegroup.com/cme/api/v1/";
    }
}
