/*
 * Guard helpers that throw when a condition is false: internal checks raise
 * InvalidOperationException, and user-input checks raise InconsistentUserInputException.
 */
using System;
using System.Runtime.CompilerServices;


namespace MELVIFEN;

internal static class Contract
{
  /// <summary>
  /// When message is omitted, the compiler passes the condition's source text, so Requires(x &gt;
  /// 0) throws "Validation error: x &gt; 0".
  /// </summary>
  public static void Requires(bool condition, [CallerArgumentExpression(nameof(condition))] string? message = null)
  {
    if (!condition)
      throw new InvalidOperationException("Validation error: "+message);
  }
  public static void RequiresFromUser(bool condition, string message)
  {
    if (!condition)
      throw new InconsistentUserInputException(message);
  }
  public static void Debug(bool condition, [CallerArgumentExpression(nameof(condition))] string? message = null)
  {
  }
  public static void Assert(bool condition, [CallerArgumentExpression(nameof(condition))] string? message = null)
  {
    Requires(condition, message);
  }
}
