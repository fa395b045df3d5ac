namespace MELVIFEN.ViewModels;

/// <summary>
/// The credit contingent parameters of a leg paid unless its reference entity defaults: the entity, the seniority
/// and restructuring clause of its debt, and whether the recovery is paid at the leg's end.
/// </summary>
public sealed class CreditContingentParamsViewModel : MultiPropertyViewModel
{
    public BindableObject<string> ReferenceEntity { get; } = new(string.Empty) { PropertyName = nameof(ReferenceEntity) };
    public BindableObject<eSeniority> EntitySeniority { get; } = new(default(eSeniority)) { PropertyName = nameof(EntitySeniority) };
    public BindableObject<eRestructuring> EntityRestructuring { get; } = new(default(eRestructuring)) { PropertyName = nameof(EntityRestructuring) };
    public BindableObject<bool> InFineRecovery { get; } = new(false) { PropertyName = nameof(InFineRecovery) };

    /// <summary>
    /// The parameters of the deal definition's leg.
    /// </summary>
    public static CreditContingentParamsViewModel From(MELVIFENCreditContingentParams parameters)
    {
        var result = new CreditContingentParamsViewModel();
        result.ReferenceEntity.SetValue(parameters.ReferenceEntity);
        result.EntitySeniority.SetValue(parameters.EntitySeniority);
        result.EntityRestructuring.SetValue(parameters.EntityRestructuring);
        result.InFineRecovery.SetValue(parameters.InFineRecovery);
        return result;
    }

    /// <summary>
    /// The parameters as the deal definition's leg holds them.
    /// </summary>
    public MELVIFENCreditContingentParams ToMELVIFENCreditContingentParams() => new()
    {
        ReferenceEntity = ReferenceEntity.Value,
        EntitySeniority = EntitySeniority.Value,
        EntityRestructuring = EntityRestructuring.Value,
        InFineRecovery = InFineRecovery.Value,
    };
}
