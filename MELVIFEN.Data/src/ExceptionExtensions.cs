namespace MELVIFEN;

public static class ExceptionExtensions
{
    /// <summary>
    /// The exception's message followed by those of its inner exceptions, one a line.
    /// </summary>
    public static string GetMessage(this Exception exception) =>
        exception.InnerException is { } inner ? exception.Message + Environment.NewLine + inner.GetMessage() : exception.Message;
}
