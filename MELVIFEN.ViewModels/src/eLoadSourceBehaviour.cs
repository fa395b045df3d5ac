using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// How a table name given at load time is resolved to a source.
  /// </summary>
  public enum eLoadSourceBehaviour
  {
    /// <summary>
    /// Unknown source
    /// </summary>
    None,
    /// <summary>
    /// Provided table name already exists -> it becomes the current source
    /// </summary>
    FindSource,
    /// <summary>
    /// Provided table name will be created if not already existing
    /// </summary>
    CreateSourceIfMissing
  } ;

}
