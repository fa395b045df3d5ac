namespace MELVIFEN.FIX
{
    /// <summary>
    /// Marks the message that carries XML content that is not FIX.
    /// </summary>
    public interface IXMLnonFIX : IMessage
    {
    }
}
