namespace MELVIFEN.Data;

/// <summary>
/// The reference entity on whose default a credit contingent leg stops, and whether the recovery
/// is paid at the end.
/// </summary>
public sealed class MELVIFENCreditContingentParams : MELVIFENSerializableBase
{
    public string ReferenceEntity { get; set; }

    public eSeniority EntitySeniority { get; set; }

    public eRestructuring EntityRestructuring { get; set; }

    public bool InFineRecovery { get; set; }
}
