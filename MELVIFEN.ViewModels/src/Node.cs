namespace MELVIFEN.ViewModels;

/// <summary>
/// A node of a tree that the user checks items in (a job's targets, for instance): its type and name, and
/// the object it stands for.
/// </summary>
public sealed class Node
{
    public Node(string type, string name, object? tag)
    {
        Type = type;
        Name = name;
        Tag = tag;
    }

    public string Type { get; }
    public string Name { get; }

    /// <summary>
    /// The object the node stands for.
    /// </summary>
    public object? Tag { get; }

    /// <summary>
    /// What the node's item does, shown as its tooltip, or null.
    /// </summary>
    public string? ToolTip { get; init; }

    public override string ToString() => Name;
}
