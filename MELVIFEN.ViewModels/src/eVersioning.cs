/*
 * Each member carries a Description string; Versioned is 0 and the default.
 */
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eVersioning
  {
    [Description("TT_VersionedDealFilter")]
    Versioned,
    [Description("TT_SnapshotDealFilter")]
    Snapshot
  } ;
}
