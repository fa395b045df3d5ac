using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;

namespace MELVIFEN;

public static class CriteriaOperatorTools
{
  public static CriteriaOperator Empty { get; } = string.Empty;

  /// <remarks>
  /// Unless performance is a critical issue (in which case try ParseByRecords), it is advisable to use StrongType 
  /// when creating CompositeOperators, so as to catch any errors compile-time.
  /// </remarks>
  public static CriteriaOperator ComplexOr(string[] propertyNames, IEnumerable<object[]> values)
  {
    // Empty stands for "no filter", and And() treats it as the identity element.
    var result = Empty;

    // With no properties left, no condition applies here. The caller's And() then keeps only the
    // outer term.
    if (propertyNames.None())
    {
      // Important: this is useful in case of compound indexes, which may leave some "leftover" properties (e.g., DayIndex) on which
      // filtering cannot be undertaken, because it'd multiply the filter together with the index it is going to be sorted by.
      return result;
    }

    if (propertyNames.Length == 1)
    {
      // Duplicate values collapse, so a single distinct value gives an equality test instead of
      // IN.
      var propertyValues = values.Select(array => array[0]).Distinct().ToArray();
      if (propertyValues.Length == 1)
      {
        result = new BinaryOperator(propertyNames[0], propertyValues[0]);
      }
      else
      {
        result = new InOperator(propertyNames[0], propertyValues);
      }
    }
    else
    {
      // Another way of doing it is: simply call ParseByRecords for every PropertyName one by one.

      // Alternatively, can do a Min(Cond) to find actually the minimum, but it's not THAT important, and would require count==0 to return 0
      var cardinalities = Enumerable.Range(0, propertyNames.Length).Select(i => values.Select(array => array[i]).Distinct().Count()).ToArray();
      // Grouping by the column with the fewest distinct values yields the fewest OR branches. For
      // example, rows (A,1),(A,2),(B,1) group on the first column into A and (1 or 2), or B and 1.
      var indexOfMin = cardinalities.IndexOf(cardinalities.Min());

      var nextPropertyNames = propertyNames.RemoveAt(indexOfMin).ToArray();
      var operandsList = new List<CriteriaOperator>();
      foreach (var t in values.GroupBy(array => array[indexOfMin]))
      {
        // Drop the grouped column from each row, so the values stay aligned with
        // nextPropertyNames.
        var nextValues = t.Select(array => array.RemoveAt(indexOfMin).ToArray()).ToArray();

        var nextSelBinaryResult = ComplexOr(nextPropertyNames, nextValues);

        var currOperand = And(new BinaryOperator(propertyNames[indexOfMin], t.Key), nextSelBinaryResult);
        operandsList.Add(currOperand);
      }

      // A single group is used directly, with no wrapping Or.
      result = operandsList.Count == 1 ? operandsList[0] : CriteriaOperator.Or(operandsList);
    }

    return result;
  }
  public static CriteriaOperator And(CriteriaOperator filter1, CriteriaOperator filter2)
  {
    if (filter1 == Empty) return filter2;
    if (filter2 == Empty) return filter1;
    return CriteriaOperator.And(filter1, filter2);
  }
}
