// Stand-in for the pricing library (not held by this code base): a commodity curve, with the members that
// the view models call (rolling a strip of futures).
namespace MELVIFEN;

/// <summary>
/// A commodity's curve of futures.
/// </summary>
public static class CommodityCurve
{
    /// <summary>
    /// The number of listed contracts by which a strip of futures must move so that its first contract is
    /// the commodity's prompt contract on the date: those of its contracts that have expired.
    /// </summary>
    public static int GetNbRolls(FutureTenor[] tenors, Commodity commodity, DateTime date)
    {
        if (tenors.Length == 0)
            return 0;
        var prompt = commodity.GetPromptContract(date);
        int n = 0;
        for (var tenor = tenors.Min()!; tenor < prompt; tenor = tenor.GetNextFuture(commodity.Contracts.Value))
            n++;
        return n;
    }

    /// <summary>
    /// Moves each contract of the strip by the number of rolls it needs on the date; false when it needs none.
    /// </summary>
    public static bool RollCurve(FutureTenor[] tenors, Commodity commodity, DateTime date)
    {
        int n = GetNbRolls(tenors, commodity, date);
        for (int i = 0; i < tenors.Length; i++)
            for (int k = 0; k < n; k++)
                tenors[i] = tenors[i].GetNextFuture(commodity.Contracts.Value);
        return n > 0;
    }
}
