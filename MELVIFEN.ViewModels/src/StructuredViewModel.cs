using System.Reflection;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model shown as a form: its fields are the public properties marked [Property] or [Command] that hold
/// a bindable value or a command, in their order, grouped by category. Its title and tooltip come from its
/// [ViewModel] attribute, read through the project's resources.
/// </summary>
public abstract class StructuredViewModel : ViewModelBase
{
    /// <summary>
    /// The title: the [ViewModel] title, else the class name.
    /// </summary>
    public virtual string? Title => GetText(GetType().GetCustomAttribute<ViewModelAttribute>()?.Title ?? GetType().Name);

    /// <summary>
    /// The tooltip of the [ViewModel] attribute, or null.
    /// </summary>
    public virtual string? ToolTip => GetText(GetType().GetCustomAttribute<ViewModelAttribute>()?.ToolTip);

    /// <summary>
    /// The parts of the form (comment, help, reset command) that are not shown.
    /// </summary>
    public virtual eDisplayProperties UndisplayedProperties => eDisplayProperties.None;

    /// <summary>
    /// The fields of the form.
    /// </summary>
    public ICollection<PropertyViewModel> Properties => GetProperties();

    /// <summary>
    /// The fields of the form, by category.
    /// </summary>
    public ICollection<CategoryViewModel> Categories => GetCategories();

    /// <summary>
    /// The fields, each told the name and attribute of its property, in the attributes' order.
    /// </summary>
    protected virtual ICollection<PropertyViewModel> GetProperties()
    {
        var list = new List<PropertyViewModel>();
        foreach (var p in GetType().GetInstanceProperties())
        {
            if (p.GetCustomAttribute<PropertyAttribute>(true) is { } attribute && p.GetValue(this) is PropertyViewModel pvm)
            {
                pvm.PropertyName = p.Name;
                pvm.Attribute = attribute;
                pvm.Parent ??= this;
                list.Add(pvm);
            }
        }
        return list.OrderBy(p => p.Attribute!.Order).ToList();
    }

    /// <summary>
    /// The fields grouped by category, in the order the categories first come.
    /// </summary>
    protected virtual ICollection<CategoryViewModel> GetCategories() =>
        GetProperties().GroupBy(p => p.Attribute!.Category ?? string.Empty).Select(g => new CategoryViewModel(g.Key, g.ToList())).ToList();

    /// <summary>
    /// The view models of type T that a public constructor creates from parent alone, or from parent and each of the
    /// arguments given for their type, and whose [ViewModel] category fits (null without the attribute), by category
    /// and title: each a node of its category, its title (and argument) and its type (with its argument), with its
    /// tooltip.
    /// </summary>
    protected static IEnumerable<Node> GetCreatable<T>(object parent, Func<eViewModelCategory?, bool> fits, Func<Type, IEnumerable<object>>? arguments = null) =>
        from type in typeof(T).Assembly.GetTypes()
        where !type.IsAbstract && typeof(T).IsAssignableFrom(type)
        let attribute = type.GetCustomAttribute<ViewModelAttribute>()
        where fits(attribute?.Category)
        from argument in type.GetConstructor([parent.GetType()]) is not null ? [null] : arguments?.Invoke(type) ?? []
        let title = GetText(attribute?.Title ?? type.Name)!
        orderby attribute?.Category, title
        select new Node((attribute?.Category ?? default).ToString(), argument is null ? title : $"{title} {argument}", argument is null ? type : (type, argument))
            { ToolTip = GetText(attribute?.ToolTip) };
}
