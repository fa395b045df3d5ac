/*
 * Indexed lookups into leg settings; Length gives the number of positions, and TryGetNakedOption
 * can return null.
 */
namespace ORE
{
    public interface ILegData
    {
        int Length { get; }

        bool? TryGetNakedOption(int i);
        values TryGetSpread(int i);
        gearings TryGetGearing(int i);
        caps TryGetCap(int i);
        floors TryGetFloor(int i);
    }
}
