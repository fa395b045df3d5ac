using DevExpress.Data.Filtering;
using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// The filters that the core builds with the criteria operators, read as the text that is handed on to the data
/// service.
/// </summary>
public class FilterCriteriaTests
{
    public FilterCriteriaTests() => TestCalendars.Install();

    [Fact]
    public void ComplexOr_groups_key_tuples_on_the_column_with_fewest_values()
    {
        DateTime d1 = new(2024, 1, 31), d2 = new(2024, 2, 29);
        object[][] keys = [["A", d1], ["B", d1], ["C", d1], ["A", d2], ["A", d1]];

        CriteriaOperator filter = CriteriaOperatorTools.ComplexOr(["Underlying", "Date"], keys);

        Assert.Equal("([Date] = #2024-01-31# And [Underlying] In ('A', 'B', 'C')) Or ([Date] = #2024-02-29# And [Underlying] = 'A')", filter.ToString());
    }

    [Fact]
    public void ComplexOr_of_no_column_is_Empty_which_And_drops()
    {
        CriteriaOperator filter = CriteriaOperatorTools.ComplexOr([], [[]]);
        BinaryOperator name = new("Name", "O'Brien");

        Assert.True(filter == CriteriaOperatorTools.Empty);
        Assert.Equal("[Name] = 'O''Brien'", CriteriaOperatorTools.And(filter, name).ToString());
        Assert.Equal("[Name] = 'O''Brien'", CriteriaOperatorTools.And(name, filter).ToString());
    }

    [Fact]
    public void ScriptTable_identifies_a_selection_by_its_shortest_filter()
    {
        MELVIFENXmlFile[] files =
        [
            new() { Name = "a", Type = eXmlFileType.Market, FolderId = 1, Saved_By = "alice" },
            new() { Name = "b", Type = eXmlFileType.Market, FolderId = 2, Saved_By = "alice" },
            new() { Name = "c", Type = eXmlFileType.Market, FolderId = 1, Saved_By = "bob" },
        ];
        ScriptTable<MELVIFENXmlFile> table = new();

        Assert.Equal("[Saved_By] = 'alice'", table.IdentifySelectionAsFilter(files[..2], files).ToString());
        Assert.Equal("[Name] = 'c' And [Type] = 'Market' And [FolderId] = 1", table.IdentifySelectionAsFilter(files[2..], files).ToString());
    }

    [Fact]
    public void IsHoliday_is_registered_and_found_by_its_name()
    {
        IsHolidayOperator.Register();

        ICustomFunctionOperator function = CriteriaOperator.GetCustomFunction("IsHoliday")!;
        CriteriaOperator filter = CriteriaOperator.Parse("IsHoliday([EffectiveDate], 'TARGET')")!;

        Assert.IsType<IsHolidayOperator>(function);
        Assert.Equal("IsHoliday([EffectiveDate], 'TARGET')", filter.ToString());
        Assert.Equal(true, function.Evaluate(new DateTime(2024, 12, 25), "TARGET"));
        Assert.Equal(false, function.Evaluate(new DateTime(2024, 12, 24), "TARGET"));
    }
}
