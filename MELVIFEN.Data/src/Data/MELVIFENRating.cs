using System.ComponentModel.DataAnnotations;

namespace MELVIFEN.Data;

/// <summary>
/// The rating an agency gives to a credit, for a seniority, from a date on.
/// </summary>
public class MELVIFENRating : IEntity
{
    [Key]
    public string ID { get; set; } = string.Empty;

    [Key]
    public DateTime Date { get; set; }

    [Key]
    public string Agency { get; set; } = string.Empty;

    [Key]
    public eSeniority Seniority { get; set; }

    public string Rating { get; set; } = string.Empty;
}
