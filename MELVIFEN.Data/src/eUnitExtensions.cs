using System.Reflection;

namespace MELVIFEN;

public static class eUnitExtensions
{
    /// <summary>
    /// Each unit's size in its kind's base unit: litres, kilograms, megajoules, kilowatts.
    /// </summary>
    static readonly Dictionary<eUnit, decimal> _sizes = new()
    {
        [eUnit.BBL] = 158.987294928m, [eUnit.BCF] = 28316846592m, [eUnit.BSH] = 35.23907016688m, [eUnit.GAL] = 3.785411784m,
        [eUnit.hL] = 100m, [eUnit.kL] = 1000m, [eUnit.L] = 1m, [eUnit.MB] = 158987.294928m,
        [eUnit.CWT] = 45.359237m, [eUnit.dag] = 0.01m, [eUnit.dmtu] = 10m, [eUnit.kg] = 1m, [eUnit.LB] = 0.45359237m, [eUnit.MT] = 1000m,
        [eUnit.ozt] = 0.0311034768m, [eUnit.st] = 907.18474m, [eUnit.t] = 1016.0469088m,
        [eUnit.BTU] = 0.001055056m, [eUnit.DTH] = 1055.056m, [eUnit.GJ] = 1000m, [eUnit.GWh] = 3600000m, [eUnit.kWh] = 3.6m, [eUnit.MJ] = 1m,
        [eUnit.MMBTU] = 1055.056m, [eUnit.MWh] = 3600m, [eUnit.Therm] = 105.5056m,
        [eUnit.GW] = 1000000m, [eUnit.kW] = 1m, [eUnit.MW] = 1000m,
    };

    /// <summary>
    /// The kind of quantity the unit measures, as its Unit attribute says.
    /// </summary>
    public static eUnitType GetUnitType(this eUnit unit) =>
        typeof(eUnit).GetField(unit.ToString())?.GetCustomAttribute<UnitAttribute>()?.Type ?? eUnitType.Unknown;

    /// <summary>
    /// The units of the same kind.
    /// </summary>
    public static IEnumerable<eUnit> GetAllUnitsOfSameType(this eUnit unit) => Enum.GetValues<eUnit>().Where(u => u.GetUnitType() == unit.GetUnitType());

    /// <summary>
    /// How many of the other unit one of this unit makes (units of the same kind).
    /// </summary>
    public static decimal ConvertTo(this eUnit unit, eUnit other) => _sizes[unit] / _sizes[other];
}
