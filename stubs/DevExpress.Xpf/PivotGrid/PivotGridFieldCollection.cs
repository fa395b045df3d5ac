// Stand-in for DevExpress WPF: the fields of a pivot grid, also found by the data member they show.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridFieldCollection : ObservableCollection<PivotGridField>
{
    /// <summary>
    /// The first field showing that data member, or null.
    /// </summary>
    public PivotGridField this[string fieldName] => this.FirstOrDefault(f => f.FieldName == fieldName);
}
