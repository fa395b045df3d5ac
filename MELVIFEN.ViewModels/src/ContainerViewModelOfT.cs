using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A container of view models of type T: a child added gets the container as parent, a child removed loses it.
/// </summary>
public abstract class ContainerViewModel<T> : ContainerViewModel where T : ViewModelBase
{
    /// <summary>
    /// The children, in the order they were added.
    /// </summary>
    public new ObservableCollection<T> Children { get; } = [];

    /// <inheritdoc/>
    public override IEnumerable<ViewModelBase> ChildItems => Children;

    /// <summary>
    /// Adds the child, unless the container holds it already.
    /// </summary>
    public virtual void AddChild(T child)
    {
        if (Children.Contains(child))
            return;
        child.Parent = this;
        Children.Add(child);
        OnChildAdded(child);
    }

    /// <summary>
    /// Adds arg when it is a T, or a node of Screens as the screen of its type created with the container (and the
    /// node's argument, a market data's name or id); returns whether it was.
    /// </summary>
    public override bool AddChild(object arg)
    {
        if (arg is Node { Tag: Type type })
            arg = Activator.CreateInstance(type, this)!;
        else if (arg is Node { Tag: (Type screen, object argument) })
            arg = Activator.CreateInstance(screen, this, argument)!;
        if (arg is not T child)
            return false;
        AddChild(child);
        return true;
    }

    /// <inheritdoc/>
    public override bool RemoveChild(object child)
    {
        if (child is not T t || !Children.Remove(t))
            return false;
        if (t.Parent == this)
            t.Parent = null;
        if (ActiveView == t)
            ActiveView = null;
        return true;
    }

    /// <summary>
    /// Writes the container's values and, at the Content level, the children that it creates again, alone or with
    /// their market data's id, or as their deal: each an element of Children, in the children's order, that names
    /// its type (and market data, or deal's id set and id) and holds its Id and values (a deal screen its Id alone, and
    /// an unsaved deal's terms).
    /// </summary>
    public override XElement Serialize(string propertyName, eSerializationLevel level)
    {
        var xml = base.Serialize(propertyName, level);
        if (!level.HasFlag(eSerializationLevel.Content))
            return xml;
        var children = new XElement(nameof(Children));
        foreach (var child in Children.Where(c => c.GetType().GetConstructor([GetType()]) is not null || c is IMarketDataViewModel or DealViewModel))
        {
            var deal = child as DealViewModel;
            var element = deal is null ? child.Serialize("Child", level) : new XElement("Child", new XElement(nameof(deal.Id), deal.Id),
                deal.ID.Value > 0 ? null : XElement.Parse(deal.ToMELVIFENDeal().Serialize(eSerialization.XML)));
            element.SetAttributeValue("Type", child.GetType().FullName);
            element.SetAttributeValue(nameof(IMarketDataViewModel.MarketDataId), (child as IMarketDataViewModel)?.MarketDataId);
            element.SetAttributeValue(nameof(DealViewModel.DealIdSet), deal?.DealIdSet.Value);
            element.SetAttributeValue("DealId", deal?.ID.Value > 0 ? deal.ID.Value : null);
            children.Add(element);
        }
        xml.Add(children);
        return xml;
    }

    /// <summary>
    /// Reads the container's values back, and adds its saved children in order, each created again (with its market
    /// data's name or id, as its constructor takes, or loaded as its deal in its last version, as Load deal opens it, or
    /// an unsaved deal from its terms) with its values.
    /// </summary>
    public override void Deserialize(XElement xml)
    {
        base.Deserialize(xml);
        foreach (var element in xml.Element(nameof(Children))?.Elements() ?? [])
        {
            var type = SerializableExtensions.GetType(element.Attribute("Type")!.Value);
            var id = element.Attribute(nameof(IMarketDataViewModel.MarketDataId)) is { } a ? MarketDataId.Parse(a.Value) : null;
            var child = (T)(element.Attribute("DealId") is { } dealId ? DealViewModel.Load(element.Attribute(nameof(DealViewModel.DealIdSet))!.Value, (int)dealId, Context)
                : element.Element(nameof(MELVIFENDeal)) is { } deal ? DealViewModel.Create(deal.ToString().Deserialize<MELVIFENDeal>()!, Context)
                : id is null ? Activator.CreateInstance(type, this) : Activator.CreateInstance(type, this, type.GetConstructor([GetType(), typeof(string)]) is null ? (object)id : id.Name))!;
            child.Deserialize(element);
            AddChild(child);
        }
    }
}
