using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// denotes a property controlling the input of an N-legged deal.
/// </summary>
public interface ILegMultiProperty: IPropertyViewModel, INotifyValueChanged, ICloneable
{ 
    /// <summary>
    /// False when the leg inputs are not consistent; callers should check it before use.
    /// </summary>
    bool IsValid { get; }
}
