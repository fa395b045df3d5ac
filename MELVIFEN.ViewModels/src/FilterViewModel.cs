using System.Xml.Linq;
using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A field of a form holding a filter on objects of a type; it is saved as the filter's text.
/// </summary>
public abstract class FilterViewModel : PropertyViewModel, IFilter
{
    protected FilterViewModel(bool isDetailed) => IsDetailed = isDetailed;

    /// <inheritdoc/>
    public abstract Type Type { get; }

    /// <inheritdoc/>
    public bool IsDetailed { get; }

    private CriteriaOperator? _Criteria;
    /// <inheritdoc/>
    public CriteriaOperator? Criteria
    {
        get => _Criteria;
        set
        {
            if (SetValue(ref _Criteria, value))
                OnValueChanged();
        }
    }

    /// <inheritdoc/>
    public override XElement Serialize(string propertyName, eSerializationLevel level) =>
        new(propertyName, Criteria?.ToString());

    /// <inheritdoc/>
    public override void Deserialize(XElement xml) => Criteria = CriteriaOperator.Parse(xml.Value);
}
