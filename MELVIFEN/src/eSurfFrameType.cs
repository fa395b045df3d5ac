namespace MELVIFEN
{
    /// <summary>
    /// type of frame of a decoded SURF message for bloomberg's VCON 
    /// </summary>
    public enum eSurfFrameType { IMAGE, PARTIAL, VERIFY, STATUS }
}
