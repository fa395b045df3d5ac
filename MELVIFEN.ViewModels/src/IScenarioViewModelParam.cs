/*
 * Two-way mapping between a view model and scenario parameters of type M, plus validity and
 * display flags.
 */
using MELVIFEN.Data;
namespace MELVIFEN.ViewModels;

public interface IScenarioViewModelParam<M> where M : IScenarioParams
{
    void Set(M input);
    M ToModel();
    bool IsValid { get; }
    bool ShowFilter { get; }
    bool SetDefaultParam { get; }
}
