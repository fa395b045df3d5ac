/*
 * A bindable, serializable property holding an untyped entity, exposed together with its runtime
 * type and a string value.
 */
using System;
using System.Runtime.InteropServices.JavaScript;

namespace MELVIFEN.ViewModels;

public interface IBindableEntity : IBindableObject, IPropertyViewModel, INotifyValueChanged, ICRZSerializable
{
    void SetEntityAsObject(object value);
    object GetEntityAsObject();
    Type EntityType { get; }
    string Value { get; }
}
