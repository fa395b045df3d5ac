namespace MELVIFEN;

/// <summary>Thrown when what the user entered contradicts itself or the deal.</summary>
public class InconsistentUserInputException : Exception
{
    public InconsistentUserInputException(string message) : base(message) { }

    public InconsistentUserInputException(string message, Exception innerException) : base(message, innerException) { }
}
