namespace MELVIFEN.ViewModels;

/// <summary>
/// Copies of view models made through their save to XML.
/// </summary>
public static class ICRZSerializableExtensions
{
    /// <summary>
    /// A new object of the same type, made with the given constructor arguments (its parent, for a view
    /// model), that reads back what this one writes at the given level.
    /// </summary>
    public static T BaseClone<T>(this T source, eSerializationLevel level = eSerializationLevel.Defaults, params object?[] constructorArguments) where T : ICRZSerializable
    {
        var clone = (T)Activator.CreateInstance(source.GetType(), constructorArguments)!;
        clone.Deserialize(source.Serialize(source.GetType().Name, level));
        return clone;
    }
}
