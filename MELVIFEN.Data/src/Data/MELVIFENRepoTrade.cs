namespace MELVIFEN.Data;

/// <summary>
/// The repo part of a deal: Initial_Cash lent against a Nominal of the Collateral security from
/// Settlement_Date to Termination_Date at Repo_Rate, the collateral quoted at Quote less the
/// Haircut.
/// </summary>
public sealed class MELVIFENRepoTrade : MELVIFENSerializableBase
{
    public eRepoType Repo_Type { get; set; }

    public string Collateral { get; set; } = string.Empty;

    public string Currency { get; set; } = string.Empty;

    public decimal Nominal { get; set; }

    public decimal Initial_Cash { get; set; }

    public DateTime Settlement_Date { get; set; }

    public DateTime Termination_Date { get; set; }

    public eBondQuoteType QuoteType { get; set; }

    public decimal Quote { get; set; }

    public decimal Haircut { get; set; }

    public eBasis Repo_Basis { get; set; }

    public decimal Repo_Rate { get; set; }
}
