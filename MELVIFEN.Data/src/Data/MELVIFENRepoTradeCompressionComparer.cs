/*
 * Treats two repo trades as equal when their repo type, haircut, collateral, currency, settlement
 * and termination dates, quote type, quote, repo basis and repo rate all match, and looks at no
 * other member of the trade.
 */
using System;
using System.Collections.Generic;

namespace MELVIFEN.Data;

public class MELVIFENRepoTradeCompressionComparer : IEqualityComparer<MELVIFENRepoTrade>
{
    public bool Equals(MELVIFENRepoTrade x, MELVIFENRepoTrade y)
    {
        if (ReferenceEquals(x, y)) return true;

        if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
            return false;

        if (x.Repo_Type != y.Repo_Type ||
            x.Haircut != y.Haircut ||
            x.Collateral != y.Collateral ||
            x.Currency != y.Currency ||
            x.Settlement_Date != y.Settlement_Date ||
            x.Termination_Date != y.Termination_Date ||
            x.QuoteType != y.QuoteType ||
            x.Quote != y.Quote ||
            x.Repo_Basis != y.Repo_Basis ||
            x.Repo_Rate != y.Repo_Rate)
            return false;

        return true;
    }

    public int GetHashCode(MELVIFENRepoTrade obj)
    {
        // Repo_Basis and Repo_Rate are not hashed, yet equal trades still hash alike, because
        // every hashed field is also compared in Equals.
        return HashCode.Combine(obj.Repo_Type, obj.Haircut, obj.Collateral, obj.Currency,
           obj.Settlement_Date, obj.Termination_Date, obj.QuoteType, obj.Quote);
    }
}
