namespace MELVIFEN;

/// <summary>
/// When a property of a view model is saved: Always; Never; Manual (the view model writes it itself);
/// IfResults and IfLayout when the level asks for them; ExceptPreferences unless the level is the user's
/// preferences (a view model's inputs copied as the defaults of a new one).
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class SerializeIfAttribute : Attribute
{
    public SerializeIfAttribute(eSerializationCondition condition) => Condition = condition;

    public eSerializationCondition Condition { get; }

    /// <summary>
    /// Whether the property is written at the given level.
    /// </summary>
    public bool IsWritten(eSerializationLevel level) => Condition switch
    {
        eSerializationCondition.Always => true,
        eSerializationCondition.IfResults => level.HasFlag(eSerializationLevel.Results),
        eSerializationCondition.IfLayout => level.HasFlag(eSerializationLevel.Layout),
        eSerializationCondition.ExceptPreferences => !level.HasFlag(eSerializationLevel.Preferences),
        _ => false,
    };
}
