namespace MELVIFEN
{
    /// <summary>
    /// The user's login to Refinitiv, and the region whose endpoints the feed connects to.
    /// </summary>
    public class RefinitivSettings
    {
        public string Login { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public string ClientId { get; set; } = string.Empty;

        public string Region { get; set; } = string.Empty;
    }
}
