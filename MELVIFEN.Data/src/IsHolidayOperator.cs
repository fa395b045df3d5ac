/*
 * Defines a DevExpress criteria custom function, IsHoliday(date, calendarName), that returns
 * whether the date is a holiday in the named calendar. The static constructor registers one
 * instance globally unless a function with that name already exists, and calling the empty
 * Register method triggers that constructor. The operand checks accept exactly two operands: a
 * DateTime, then a string.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Data.Filtering;

namespace MELVIFEN;

/// <summary>
/// Return whether a date is a Holiday according to a calendar and extra bank holiday dates.
/// Example: [EffectiveDate] Is Holiday('TARGET')
/// </summary>
[ExcludeFromCodeCoverage]
public class IsHolidayOperator : ICustomFunctionOperatorBrowsable, ICustomFunctionOperatorFormattable
{
  public string Name => "IsHoliday";
  public int MinOperandCount => 2;
  public int MaxOperandCount => 2;
  public string Description => "Determines whether a date is a holiday according to a calendar";
  public FunctionCategory Category => FunctionCategory.Logical;

  public object? Evaluate(params object?[]? operands)
  {
    DateTime date = (DateTime)operands[0]!;
    string? calendarName = (string?)operands[1];
    // When TryParse returns null, the function falls back to Calendar.NONE rather than failing.
    Calendar calendar = Calendar.TryParse(calendarName) ?? Calendar.NONE;
    return calendar.IsHoliday(date);
  }

  public Type ResultType(params Type[]? operands)
  {
    return typeof(bool);
  }

  static IsHolidayOperator()
  {
    IsHolidayOperator function = new();
    // Checking by name first avoids registering a second function if IsHoliday is already
    // registered.
    if (CriteriaOperator.GetCustomFunction(function.Name) == null)
    {
      CriteriaOperator.RegisterCustomFunction(function);
    }
  }

  public static void Register()
  {
  }

  public bool IsValidOperandCount(int count)
  {
    return count == 2;
  }

  public bool IsValidOperandType(int operandIndex, int operandCount, Type type)
  {
    if (operandIndex == 0)
    {
      return type == typeof(DateTime);
    }
    if (operandIndex == 1)
    {
      return type == typeof(string);
    }
    return false;
  }

  public string Format(Type providerType, params string[] operands)
  {
    return string.Empty;
  }
}
