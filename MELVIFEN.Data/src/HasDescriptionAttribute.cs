/*
 * Marker attribute that can be put only on enum types and holds no data.
 */
namespace MELVIFEN
{
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class HasDescriptionAttribute : Attribute
    {

    }
}
