/*
 * Lets a view model run a manual contribution and keep a flag recording that it has done so.
 */
namespace MELVIFEN.ViewModels;

public interface ICanContributeManually
{
    AsyncRelayCommand ContributeManuallyCommand { get; }
    bool HasBeenContributedManually { get; set; }
}
