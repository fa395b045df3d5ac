namespace MELVIFEN;

/// <summary>Thrown when what the user entered contradicts itself or the deal.</summary>
public class InconsistentUserInputException(string message) : Exception(message)
{
}
