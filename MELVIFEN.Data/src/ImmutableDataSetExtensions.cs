/*
 * Splits text into lines, keeping empty ones, and builds an ImmutableDataSet from them with a
 * field delimiter; defaults are "|" and ';'.
 */
namespace MELVIFEN;

public static class ImmutableDataSetExtensions
{
    public static ImmutableDataSet ToImmutableDataSet(this string str) => ToImmutableDataSet(str, "|", ';');
    public static ImmutableDataSet ToImmutableDataSet(this string str, string lineSeparator, char delimiter)
    {
        var lines = str.Split(lineSeparator, StringSplitOptions.None);
        return ImmutableDataSet.ToImmutableDataSet(lines, delimiter);
    }
}
