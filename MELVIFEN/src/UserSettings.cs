using System.Text.Json;

namespace MELVIFEN
{
    /// <summary>
    /// The user's settings that Env holds: the data service's address and the logins of the outside
    /// services. They are read from a file in the user's folder; when it is missing, the defaults
    /// (the data service on this machine) are written to it, for the user to edit.
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// The settings file: UserSettings.json in the MELVIFEN folder of the user's application data (created
        /// when missing).
        /// </summary>
        public static string FileName { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "MELVIFEN", "UserSettings.json");

        /// <summary>
        /// The host and port of the data service (gRPC).
        /// </summary>
        public IPSettings DataService { get; set; } = new();

        public CMEDataMineSettings CMEDataMine { get; set; } = new();

        public RefinitivSettings Refinitiv { get; set; } = new();

        public static UserSettings Load()
        {
            if (File.Exists(FileName))
                return JsonSerializer.Deserialize<UserSettings>(File.ReadAllText(FileName)) ?? new();

            var settings = new UserSettings();
            settings.Save();
            return settings;
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName)!);
            File.WriteAllText(FileName, JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
