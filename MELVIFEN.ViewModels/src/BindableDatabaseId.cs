namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable id of a database row, typed as text.
/// </summary>
public class BindableDatabaseId : BindableObject<int>
{
}
