namespace MELVIFEN
{
    /// <summary>
    /// The host and port of a service. By default, the data service on this machine.
    /// </summary>
    public class IPSettings
    {
        public const int DefaultPort = 5180;

        public string Host { get; set; } = "localhost";

        public int Port { get; set; } = DefaultPort;
    }
}
