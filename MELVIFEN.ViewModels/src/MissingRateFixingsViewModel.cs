namespace MELVIFEN.ViewModels;

/// <summary>
/// Finds the rate fixings missing in the data base between two dates; its grid shows their values as rates
/// (percent, six decimals).
/// </summary>
public abstract class MissingRateFixingsViewModel : MissingFixingsViewModel
{
    /// <summary>
    /// A screen of the given container.
    /// </summary>
    protected MissingRateFixingsViewModel(ContainerViewModel parent) : base(parent) { }
}
