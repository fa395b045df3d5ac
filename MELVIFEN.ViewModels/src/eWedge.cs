/*
 * Spot is 0, Forward is 1 and SpotForward is 2; each carries a Description string.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eWedge { [Description("TT_WedgeSpot")] Spot, [Description("TT_WedgeForward")] Forward, [Description("TT_WedgeSpotForward")] SpotForward };
}
