/*
 * Portfolio result row tied to the label "Base", adding a summarized gross notional that ToString
 * prints with digit grouping and no decimals.
 */
using System.Text.Json.Serialization;
using MELVIFEN.Data;

namespace MELVIFEN;

[method: JsonConstructor]
public sealed class AANAItem(MELVIFENDeal melvifenDeal, ePopulation population) : PortfolioResultItem(melvifenDeal, population, "Base")
{
    [Summary] public double GrossNotional { get; set; }

    public override string ToString() => base.ToString() + $", GrossNotional: {GrossNotional:N0}";
}
