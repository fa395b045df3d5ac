namespace MELVIFEN.ViewModels;

/// <summary>
/// The parameters of a commodity curve, as columns of its "Params" table.
/// </summary>
public enum eParam
{
    ConvenienceYield = eColumn.ConvenienceYield,
    Extrapolate = eColumn.Extrapolate
}
