namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the administration window, shown there in the collection view.
/// </summary>
public interface IAdminViewModel
{
}
