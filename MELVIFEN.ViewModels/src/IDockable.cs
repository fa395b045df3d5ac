
/*
 * Dockable panel contract: refreshable, with an editable caption, an optional parent container and
 * status messages.
 */
namespace MELVIFEN.ViewModels;

public interface IDockable : IRefreshable
{
    public string Caption { get; set; }
    ContainerViewModel? Parent {
        get;
    }

    void AddStatus(eSeverity severity, string message);
}
