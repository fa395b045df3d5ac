namespace MELVIFEN
{
    /// <summary>
    /// The user's settings that Env holds.
    /// </summary>
    public class UserSettings
    {
    }
}
