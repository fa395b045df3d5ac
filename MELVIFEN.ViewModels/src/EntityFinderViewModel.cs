namespace MELVIFEN.ViewModels;

/// <summary>
/// The finder that an entity field opens (EntitySelector): it starts from the field's entity type and
/// current text; the entity chosen in it is handed back to the field.
/// </summary>
public class EntityFinderViewModel : ViewModelBase
{
    EntityFinderViewModel(Type entityType, string value)
    {
        EntityType = entityType;
        Value = value;
    }

    /// <summary>
    /// A finder for entities of the given type, preset to the given text.
    /// </summary>
    public static EntityFinderViewModel Create(Type entityType, string value) => new(entityType, value);

    /// <summary>
    /// The type of the entities found.
    /// </summary>
    public Type EntityType { get; }

    /// <summary>
    /// The text the finder starts from.
    /// </summary>
    public string Value { get; }

    private object? _SelectedItem;
    /// <summary>
    /// The entity chosen, or null.
    /// </summary>
    public object? SelectedItem
    {
        get => _SelectedItem;
        set => SetValue(ref _SelectedItem, value);
    }

    /// <summary>
    /// The entity chosen, or null when none is.
    /// </summary>
    public object? GetSelectedObject() => SelectedItem;
}
