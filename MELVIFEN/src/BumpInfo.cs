namespace MELVIFEN;

/// <summary>
/// The cell of a risk matrix to bump; a cumulative bump also takes the cells before it (see
/// RiskMatrixBase.Bump).
/// </summary>
[Immutable]
public sealed record BumpInfo(int Row, int Column, bool IsCumulative);
