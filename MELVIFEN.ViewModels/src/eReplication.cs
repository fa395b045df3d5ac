/*
 * Replication is 0, Hedge is 1 and HedgedPortfolio is 2; each carries a Description string.
 */
using System.ComponentModel;
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eReplication { [Description("TT_ReplicationPortfolio")] Replication, [Description("TT_HedgePortfolio")] Hedge, [Description("TT_HedgedPortfolio")] HedgedPortfolio };
}
