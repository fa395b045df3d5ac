/*
 * Both equals Live|Close as numbers, without Flags; the default, 0, has no name.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eLiveClose { Live = 1, Close = 2, Both = 3 };
}
