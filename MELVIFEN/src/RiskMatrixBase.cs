/*
 * Provides the type-independent part of a risk matrix: parent market data, header, bump sizes and
 * the link to hedge sensitivity tracking. The sensitivity methods act only when the parent's
 * MarketRef is a HedgeMarket; otherwise IsSensitive returns false and the setters do nothing. Bump
 * turns a BumpInfo into the set of cells it moves, each mapped to ActualBump.
 */
using MELVIFEN.Data.Properties;

namespace MELVIFEN;

[Immutable]
public abstract class RiskMatrixBase
{
    public abstract IEnumerable<string> RowHeadersAsString { get; }

    public abstract ImmutableArray<string> ColumnHeaders { get; }
    public abstract int NbRows { get; }

    public RiskyMarketData Parent { get; }
    public string Header { get; }

    public double ActualBump { get; }
    public double RepresentationBump { get; }

    public abstract RiskMatrixBase ChangeMarketData(RiskyMarketData md);

    public abstract double GetValue(int i);

    public abstract double GetValue_(int i, int j);

    public bool IsSensitive()
    {
        return Parent.MarketRef is HedgeMarket hrcache && hrcache.Hedge.IsSensitive(Parent.Id, Header);
    }

    public bool IsSensitive(int instrumentIndex)
    {
        return Parent.MarketRef is HedgeMarket hrcache && hrcache.Hedge.IsSensitive(Parent.Id, Header, instrumentIndex);
    }

    public void SetIsSensitive(int i, int j)
    {
        if (Parent.MarketRef is HedgeMarket hrcache && hrcache.Hedge.IsRecordingSensitivities)
            hrcache.Hedge.SetIsSensitive(Parent.Id, Header, i, j);
    }

    /// <summary>
    /// Marks every column of row i; with three columns it records (i,0), (i,1) and (i,2).
    /// </summary>
    public void SetIsRowSensitive(int i)
    {
        if (Parent.MarketRef is HedgeMarket hrcache && hrcache.Hedge.IsRecordingSensitivities)
            for (int j = 0; j < ColumnHeaders.Length; j++)
                hrcache.Hedge.SetIsSensitive(Parent.Id, Header, i, j);
    }


    protected RiskMatrixBase(RiskyMarketData parent, string header, double actualBump, double representationBump)
    {
        Parent = parent;
        Header = header;
        ActualBump = actualBump;
        RepresentationBump = representationBump;
    }

    /// <summary>
    /// Copies the header and bumps but takes the new parent, so the copy reports sensitivities
    /// against that parent's market.
    /// </summary>
    protected RiskMatrixBase(RiskMatrixBase matrix, RiskyMarketData parent)
    {
        Parent = parent;
        Header = matrix.Header;
        ActualBump = matrix.ActualBump;
        RepresentationBump = matrix.RepresentationBump;
    }

    /// <summary>
    /// A cumulative bump covers every cell before the target in row-major order, plus the target
    /// itself; otherwise only the target is covered. Example with three columns, Row 1 and Column
    /// 1: cumulative gives (0,0), (0,1), (0,2), (1,0) and (1,1).
    /// </summary>
    public Dictionary<MarketDataItem, double> Bump(BumpInfo bumpInfo)
    {
        var propagatedBumpsPerItem = new Dictionary<MarketDataItem, double>();
        var rowHeaders = this.RowHeadersAsString.ToArray();

        int firstRow = bumpInfo.IsCumulative ? 0 : bumpInfo.Row;

        for (int i = firstRow; i <= bumpInfo.Row; i++)
        {
            int firstColumn = bumpInfo.IsCumulative ? 0 : bumpInfo.Column;
            int lastColumn = bumpInfo.IsCumulative && i < bumpInfo.Row ? (ColumnHeaders.Length - 1) : bumpInfo.Column;

            for (int j = firstColumn; j <= lastColumn; j++)
            {
                propagatedBumpsPerItem[new MarketDataItem(this, rowHeaders[i].ToString(), ColumnHeaders[j])] = ActualBump;
            }
        }

        return propagatedBumpsPerItem;
    }


    public abstract IEnumerable<MarketIssue> CheckConsistency(eSeverity severity);
}
