/*
 * None is 0 and the default; GUIAsync is 1 and GUI is 2.
 */
namespace MELVIFEN.ViewModels
{
  public enum eSynchronization { None, GUIAsync, GUI };
}
