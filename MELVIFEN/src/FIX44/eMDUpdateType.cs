/*
 * Names two refresh kinds, 0 and 1; the default is FullRefresh.
 */
namespace MELVIFEN.FIX44;

public enum eMDUpdateType
{ 
    FullRefresh = 0,
    IncrementalRefresh = 1
}
