namespace MELVIFEN;

/// <summary>A set that equals another set holding the same items, whatever their order.</summary>
public sealed class EquatableSet<T> : HashSet<T>, IEquatable<EquatableSet<T>>
{
    public bool Equals(EquatableSet<T>? other) => other is not null && SetEquals(other);

    public override bool Equals(object? obj) => Equals(obj as EquatableSet<T>);

    public override int GetHashCode() => this.Aggregate(Count, (h, item) => h ^ (item?.GetHashCode() ?? 0));

    public static bool operator ==(EquatableSet<T>? left, EquatableSet<T>? right) => Equals(left, right);

    public static bool operator !=(EquatableSet<T>? left, EquatableSet<T>? right) => !Equals(left, right);
}
