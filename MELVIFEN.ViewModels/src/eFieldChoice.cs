using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Chooses how wide a set of fields is returned, from the table's columns up to every field of
  /// the table.
  /// </summary>
  [HasDescription]
  public enum eFieldChoice
  {
    [Description("TT_ActiveFields")]
    ActiveFields,               //< returns the table column names
    [Description("TT_AllMeasureFields")]
    AllMeasureFields,           //< returns all the measure fields, and not only the columns in the table
    [Description("TT_AllFields")]
    AllFields                   //< returns all the fields of the table, even if they have never been loaded and do not appear in the last calculation
  };
}
