/*
 * Contract for an admin screen that accepts result rows and a DevExpress filter criterion, and
 * exposes an async run command.
 */
using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

public interface IAdminViewModelEntity : IAdminViewModel
{
    void SetResults(IEnumerable<object> items);
    void SetFilter(CriteriaOperator filter);
    AsyncRelayCommand RunCommand { get; }
}
