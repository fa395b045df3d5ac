/*
 * Declares the contracts that tie view models to data access and the user interface. A container
 * view model is itself ICRZSerializable and hands out IMarketRefreshable members, each of which
 * takes a list of root market data sets in OnMarketRefreshed. IDataProvider serves static data,
 * filtered entities and named lookups. It reports through eDataProviderContext whether it runs as
 * server or client, and exposes an IGUI for windows, dialogs, clipboard and logging. ISerializer
 * does from outside an object what ICRZSerializable does from within it.
 */
using MELVIFEN.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace MELVIFEN;

public interface IContainerViewModel : ICRZSerializable
{
    string Path { get; set; }
    bool SafeMode { get; set; }
    IEnumerable<IMarketRefreshable> MarketRefreshables { get; }
    bool AddChild(object arg);
    void RemoveAllChildren();
    /// <summary>
    /// The class constraint lets the result be null, and the caller names the view type rather than
    /// having it inferred.
    /// </summary>
    V GetView<V>() where V : class;
}

public interface IMarketRefreshable
{
    void OnMarketRefreshed(IList<MELVIFENMarketDataSet> rootSets);
}

public interface IDataProvider
{
    eDataProviderContext Context { get; }
    ImmutableDataSet GetStaticData(eStaticDataType type, string name);
    /// <summary>
    /// T must be a reference type with a public parameterless constructor; because includes is
    /// params, it may be left out and then arrives as an empty array.
    /// </summary>
    IEnumerable<T> GetFilteredData<T>(string filter,params string[] includes) where T : class,new();

    IEnumerable<MELVIFENPortfolio> GetPortfolioHierarchy(string partyId);

    MELVIFENBond GetBond(string name);
    MELVIFENBond TryGetBond(string name);
    MELVIFENBondFutureType GetBondFutureType(string name);
    MELVIFENBondType GetBondType(string name);
    CRZCDSIndexType GetCDSIndexType(string name);
    MELVIFENCounterparty GetCounterparty(string name);
    MELVIFENTradingVenue GetTradingVenue(string name);
    CRZCSA GetCSA(string name);
    MELVIFENErisSwapFuture GetErisSwapFutureFromShortName(string name);
    /// <summary>
    /// The superset name comes first, then the name of the set within it.
    /// </summary>
    MELVIFENMarketDataSet GetSet(string superset, string set);
    MELVIFENShortFutureType GetShortFutureType(string name);

    string DefaultSuperSet { get; }
    bool HasSeveralSuperSets { get; }
    IGUI GUI { get; }
}

public interface ISerializer
{
    /// <summary>
    /// Takes the target object as its first argument, so a separate object can drive serialization
    /// instead of the target itself.
    /// </summary>
    XElement Serialize_(ICRZSerializable obj, string propertyName, eSerializationLevel level);
    void Deserialize_(ICRZSerializable obj, XElement xml);
}

public interface IGUI
{
    bool HasGUI { get; }
    void SafeInvoke(Action method);
    void SafeBeginInvoke(Action method);
    /// <summary>
    /// Caption, width and height default to null, meaning not given; the asynchronous form below
    /// has no dialog flag and requires a caption.
    /// </summary>
    bool ShowWindow(object sender, bool isDialogBox, eWindow viewName, string? caption = null, double? width = null, double? height = null);
    Task<bool> ShowWindowAsync(object sender, eWindow w, string caption, double? width = null, double? height = null);
    eMessageBoxResult ShowMessageBox(string messageBoxText, string caption, eMessageBoxButton button, eMessageBoxImage icon, eMessageBoxResult defaultResult);
    void FocusMainWindow();
    void CloseWindow(object viewModel);
    void CopyToClipboard(string str);
    string PasteFromClipboard();
    void Log(string message,eLogLevel level);
    void Log(Exception err, string message);
    void CommandManagement(bool start);
    void CommandHookEventHandler(EventHandler handler, bool add);
    void InvalidateRequerySuggested();
    /// <summary>
    /// Nullable string entries allow for missing paths in the returned array. With no arguments, one
    /// XML file (a saved view) is asked for.
    /// </summary>
    string?[] OpenFileDialog(string? fileName = null, eFileExtension extension = eFileExtension.XML, bool multiSelect = false);
    string? SaveFileDialog(string? fileName, eFileExtension extension);
    string[] OpenMultiFileDialog(eFileExtension extension);
    /// <summary>
    /// By default Enter is pressed after the text and there is no wait.
    /// </summary>
    string? SendKeys(string text, bool pressEnter = true, int waitInMilliseconds = 0);
}
