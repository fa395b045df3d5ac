// Stand-in for DevExpress WPF: the fields of a pivot grid, also found by name.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridFieldCollection : ObservableCollection<PivotGridField>
{
    public PivotGridField this[string name] => this.FirstOrDefault(f => f.Name == name);
}
