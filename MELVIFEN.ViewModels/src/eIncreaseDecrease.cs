/*
 * NONE is pinned to 0 so the default value has a name; INCR is 1 and DECR is 2.
 */
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
    public enum eIncreaseDecrease
    {
      [Description("None")]
        NONE = 0 ,
      [Description("Increase")]
        INCR,
      [Description("Decrease")]
        DECR
    }
}
