namespace MELVIFEN.ViewModels;

/// <summary>
/// A numeric field of a leg, as a solver moves it: the field and the leg that holds it.
/// </summary>
public sealed class LegPropertyDecorator(IBindableObject property, LegViewModel leg)
{
    public IBindableObject Property { get; } = property;
    public LegViewModel Leg { get; } = leg;

    /// <summary>
    /// The field's value (a missing value reads as zero).
    /// </summary>
    public decimal Value
    {
        get => Convert.ToDecimal(Property.GetValue() ?? 0m);
        set
        {
            if (Property is BindableObject<decimal> number)
                number.SetValue(value);
            else
                ((BindableObject<decimal?>)Property).SetValue(value);
        }
    }
}
