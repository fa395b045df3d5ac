using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes a view model responsible for the input of a value in the dialog that is bindable, has a value changed handler and
/// allows to forward the handling of value changed to another view model.
/// </summary>
public interface IPropertyViewModel: INotifyValueChanged
{
    /// <summary>
    /// Next and NextAction pass on handling of a value change to another view model or to an
    /// action.
    /// </summary>
    IPropertyViewModel Next { get; set; }
    Action NextAction { get; set; }
    /// <summary>
    /// With onlyThis set, refreshes this property alone and does not go on to Next.
    /// </summary>
    void Refresh(bool onlyThis = false);

    /// <summary>
    /// A func for the visibility status of this control. Useful if ViewSwitch is not used.
    /// </summary>
    Func<bool> IsEnabledFunc { get; set; }
}
