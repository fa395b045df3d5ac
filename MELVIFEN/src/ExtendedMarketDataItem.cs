/*
 * Represents one market data cell tagged with its data set and date, and converts between
 * delimited text and stored market data objects. ParseFile reads a header row of field names or
 * '>' directives that remap columns and set defaults, yielding one item per non-blank data line.
 * ExtractMarketData groups items by set and date, then by market data id and table, and rebuilds
 * each table as rows by columns with key columns put in front. It serializes those tables into
 * market data stubs, collecting failures and reporting them at the end. ToCSV writes items out
 * under a fixed header in field order.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Text;
using MELVIFEN.Data;

namespace MELVIFEN;

[Immutable]
public sealed class ExtendedMarketDataItem : MarketDataItem
{
    /// <summary>
    /// Each member's integer value indexes the mapping array in ParseFile, and its text is looked
    /// up among the header names.
    /// </summary>
    private enum eField
    {
        Set,
        Date,
        Type,
        Name,
        Table,
        Row,
        Column,
        Value
    }

    [Column(Width = 80, Order = 0)]
    public MELVIFENMarketDataSet Set { get; }

    [Column(Width = 80, Order = 1)]
    public DateTime Date { get; }

    [Column(Width = 80, Order = 10)]
    public object Value { get; }

    /// <summary>
    /// The date goes both to the base item and to the Date property.
    /// </summary>
    public ExtendedMarketDataItem(MELVIFENMarketDataSet set, DateTime date, MarketDataItem mdItem, object value) :
        base(mdItem, date)
    {
        Set = set;
        Date = date;
        Value = value;
    }

    public static IEnumerable<ExtendedMarketDataItem> ParseFile(string fileName, FlatFileFormat flatFileFormat,
        MELVIFENMarketDataSet defaultSet)
    {
        return ParseFile(FileTools.ReadAllLines(fileName), flatFileFormat, defaultSet);
    }

    /// <summary>
    /// Being an iterator, this reads nothing until enumerated, so an empty array (lines[0] throws)
    /// or a bad directive fails only then.
    /// </summary>
    public static IEnumerable<ExtendedMarketDataItem> ParseFile(string[] lines, FlatFileFormat flatFileFormat,
        MELVIFENMarketDataSet defaultSet)
    {
        var separator = flatFileFormat.Separator;
        var numberCulture = flatFileFormat.NumberCulture;
        var dateReader = flatFileFormat.DateFormat;

        // Defaults used for any field with no mapped column; directive lines replace them from
        // that point on.
        var defaultDate = DateTime.Today;
        var defaultType = string.Empty;
        var defaultName = string.Empty;
        var defaultTable = "*";
        var defaultRow = string.Empty;
        var defaultColumn = "*";

        // Column index per field, or -1 when the field has no column. Before ApplyHeaders runs,
        // every entry is 0, so each field reads the first column.
        var mapping = new int[Enum<eField>.Values.Count];

        var i = 0;
        // A first line without '>' is a header row of field names; it sets the mapping and is not
        // read as data.
        if (!lines[0].StartsWith('>'))
        {
            ApplyHeaders(lines[0].Split(separator));
            i++;
        }

        for (; i < lines.Length; i++)
        {
            var line = lines[i];
            // Directive lines change mappings or defaults for the lines after them; unrecognised
            // directives are ignored.
            if (line.StartsWith('>'))
            {
                //header
                if (line.StartsWith(">Columns=", StringComparison.Ordinal))
                {
                    ApplyHeaders(line[">Columns=".Length..].Split(separator));
                }
                else if (line.StartsWith(">Set=", StringComparison.Ordinal))
                {
                    // A new set name is resolved within the super set of the current default set.
                    defaultSet = StaticData.GetSet(defaultSet.SuperSet, line[">Set=".Length..]);
                }
                else if (line.StartsWith(">Date=", StringComparison.Ordinal))
                {
                    // Exact parse with the format's date pattern and invariant culture; text that
                    // does not match throws.
                    defaultDate = DateTime.ParseExact(line[">Date=".Length..], dateReader, CultureInfo.InvariantCulture);
                }
                else if (line.StartsWith(">Type=", StringComparison.Ordinal))
                {
                    defaultType = line[">Type=".Length..];
                }
                else if (line.StartsWith(">Name=", StringComparison.Ordinal))
                {
                    defaultName = line[">Name=".Length..];
                }
                else if (line.StartsWith(">Table=", StringComparison.Ordinal))
                {
                    defaultTable = line[">Table=".Length..];
                }
                else if (line.StartsWith(">Row=", StringComparison.Ordinal))
                {
                    defaultRow = line[">Row=".Length..];
                }
                else if (line.StartsWith(">Column=", StringComparison.Ordinal))
                {
                    defaultColumn = line[">Column=".Length..];
                }
            }
            else
            {
                var fields = line.Split(separator);
                // A line of only separators, such as ",,," with a comma separator, is skipped.
                if (fields.All(string.IsNullOrEmpty))
                {
                    continue;
                }

                var set = ReadSet(fields); //Set can be sub-set
                var date = ReadDate(fields);
                var type = ReadField(fields, defaultType, eField.Type);
                var name = ReadField(fields, defaultName, eField.Name);
                var table = ReadField(fields, defaultTable, eField.Table);
                // Row and column keys that read as dates are rewritten in one form, so the same
                // date written in different input formats yields the same key.
                var row = ReadField(fields, defaultRow, eField.Row, true);
                var column = ReadField(fields, defaultColumn, eField.Column, true);
                var value = ReadValue(fields, eField.Value);
                var mdItem = new ExtendedMarketDataItem(set, date,
                    new MarketDataItem(new MarketDataId(Enum<eMarketDataType>.Parse(type), name), table, row, column),
                    value);
                yield return mdItem;
            }
        }

        // Builds header name to index, e.g. "Type,Name,Value" maps Type 0, Name 1, Value 2 and the
        // other five fields -1, so they take defaults. ToDictionary throws on a repeated header
        // name.
        void ApplyHeaders(string[] headers)
        {
            var dict = headers.Select((s, i) => new KeyValuePair<string, int>(s, i))
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            foreach (eField field in Enum<eField>.Values)
            {
                mapping[(int)field] = dict.GetOrDefault(field.EnumToString(), -1);
            }
        }

        DateTime ReadDate(string[] fields)
        {
            var pos = mapping[(int)eField.Date];
            return pos == -1 ? defaultDate : flatFileFormat.GetDate(fields[pos]);
        }

        MELVIFENMarketDataSet ReadSet(string[] fields)
        {
            var pos = mapping[(int)eField.Set];
            if (pos == -1)
            {
                return defaultSet;
            }

            var value = fields[pos];
            // A "*" in the Set column means the current default set.
            return value == "*" ? defaultSet : StaticData.GetSet(defaultSet.SuperSet, value);
        }

        string ReadField(string[] fields, string defaultValue, eField field, bool allowDate = false)
        {
            var pos = mapping[(int)field];
            if (pos == -1)
            {
                return defaultValue;
            }

            if (allowDate)
            {
                var d = flatFileFormat.TryGetDate(fields[pos]);
                if (d is not null)
                {
                    return d.Value.ToXmlString();
                }
            }

            return fields[pos];
        }

        // Unlike the other readers this has no default, so Value must be mapped; a -1 position
        // throws when indexed.
        object ReadValue(string[] fields, eField field)
        {
            var pos = mapping[(int)field];
            var value = fields[pos];
            // A number is tried first, then a date, so text that parses as both becomes a double;
            // NumberStyles.Any also accepts grouping, currency signs and exponents.
            if (Double.TryParse(value, NumberStyles.Any, numberCulture, out var d))
            {
                return d;
            }

            var dt = flatFileFormat.TryGetDate(value);
            if (dt is not null)
            {
                return dt.Value;
            }

            return value; //other value
        }
    }

    /// <summary>
    /// An iterator: market data is yielded per id as it is built, and the error box appears only
    /// after the caller has enumerated to the end.
    /// </summary>
    public static IEnumerable<MELVIFENMarketData> ExtractMarketData(IEnumerable<ExtendedMarketDataItem> items)
    {
        var exceptions = new List<Exception>();
        var mktGrouped = items.GroupBy(e => new MarketId(e.Set, e.Date));
        foreach (var mktGroup in mktGrouped)
        {
            var mid = mktGroup.Key;
            var mtGrouped = mktGroup.GroupBy(e => e.Id);
            foreach (var mtGroup in mtGrouped)
            {
                var mdId = mtGroup.Key;
                var isCurve = MarketData.CurveTypes.Contains(mdId.Type);

                var dataList = new List<ImmutableDataTable>();
                var tbGrouped =
                    mtGroup.GroupBy(e => (Table: e.Table, Order: e.TableOrder)).OrderBy(g => g.Key.Order);
                foreach (var tbGroup in tbGrouped)
                {
                    // An item without a table name falls into a table named after its market data
                    // type.
                    var table = tbGroup.Key.Table ?? mdId.Type.ToString();
                    // Params tables keep input order and get no header column; others sort by row
                    // order, then by column.
                    var mktRows = table switch
                    {
                        "Params" => tbGroup.ToArray(), //No header row
                        _ => tbGroup.OrderBy(e => e.RowOrder).ThenBy(e => e, MarketDataItemColumnComparer.Instance)
                            .ToArray()
                    };

                    // Distinct non-null column names in first-seen order; a table with none gets
                    // the single column "Value".
                    var columns = mktRows.Select(e => e.Column).OfType<string>().Distinct().ToList();

                    if (columns.None())
                    {
                        columns.Add("Value");
                    }

                    // Curves get two key columns, Instrument and Maturity; other tables except
                    // Params get one key column headed by the id.
                    switch (table)
                    {
                        //need to insert header lines
                        case "Params":
                            break;
                        case var _ when isCurve:
                            columns.Insert(0, "Instrument");
                            columns.Insert(1, "Maturity");
                            break;
                        default:
                            columns.Insert(0, mdId.GetFirstColumnHeader(table));
                            break;
                    }

                    var types = new List<Type>();
                    var dataRows = new List<object[]>();
                    var isFirstRow = true;
                    // One data row per row key; OfType drops null values, so a row holds only its
                    // non-null cells.
                    foreach (var rowGroup in mktRows.GroupBy(e => e.Row))
                    {
                        var row = rowGroup.Select(e => e.Value).OfType<object>().ToList();

                        //need to insert header
                        switch (table)
                        {
                            //need to insert header lines row index
                            case "Params":
                                break;
                            case var _ when isCurve:
                                // Curve row keys carry two parts, e.g. "Swap:5Y" gives "Swap" and
                                // "5Y"; a key without ':' throws on keys[1].
                                var keys = rowGroup.Key.Split(':'); //primary and secondary keys
                                row.Insert(0, keys[0]);
                                row.Insert(1, keys[1]);
                                break;
                            case var _ when mdId.Type == eMarketDataType.Calendar:
                                // Calendar row keys are parsed as yyyy-MM-dd into DateTime values.
                                row.Insert(0, DateTime.ParseExact(rowGroup.Key, "yyyy-MM-dd",
                                    CultureInfo.InvariantCulture));
                                break;
                            default:
                                row.Insert(0, rowGroup.Key);
                                break;
                        }

                        // Column types come from the first row alone; later rows are taken to
                        // match them.
                        if (isFirstRow)
                        {
                            foreach (var item in row)
                            {
                                types.Add(item.GetType());
                            }

                            isFirstRow = false;
                        }

                        dataRows.Add(row.ToArray());
                    }

                    var dataTable = new ImmutableDataTable(table, columns, types, dataRows);
                    dataList.Add(dataTable);
                }

                var dataSet = new ImmutableDataSet(dataList.ToImmutableArray());

                MELVIFENMarketData? marketData = null;
                // A failure for one id is recorded and that id is skipped, while the remaining ids
                // are still processed.
                try
                {
                    marketData = mid.CreateStub(mdId, true);
                    marketData.Data = dataSet.Serialize();
                    marketData.CCY = mdId.TryGetCurrency()?.Name ?? "XCCY";
                    marketData.Last_Update = DateTime.UtcNow;
                }
                catch (InconsistentUserInputException ex)
                {
                    marketData = null;
                    // Re-wrapped so the message names the market data id and market that failed,
                    // keeping the original as inner exception.
                    exceptions.Add(new InconsistentUserInputException(
                        $"Could not create market data {mdId} on market {mid}: {ex.Message}", ex));
                }
                catch (Exception ex)
                {
                    marketData = null;
                    exceptions.Add(ex);
                }

                if (marketData is not null)
                {
                    yield return marketData;
                }
            }
        }

        // With no failures the sequence simply ends; otherwise each exception is traced and all
        // messages are shown joined by new lines in one auto-closing error box.
        if (exceptions.Count <= 0)
        {
            yield break;
        }

        var exceptionsText = exceptions.Select(ex =>
        {
            MELVIFENTrace.Write(ex);
            return ex.Message;
        }).ToList();

        AutoClosingMessageBox.ShowError(string.Join(Environment.NewLine, exceptionsText), 10000);
    }

    /// <summary>
    /// Writes a header row of the eight field names in field order, then one line per item built by
    /// CreateLine from the item's set, date, type, name, table, row, column and value.
    /// </summary>
    public static string ToCSV(IEnumerable<ExtendedMarketDataItem> items, FlatFileFormat flatFileFormat)
    {
        var sb = new StringBuilder();
        sb.AppendLine(string.Join(flatFileFormat.Separator,
        [
            nameof(eField.Set),
            nameof(eField.Date),
            nameof(eField.Type),
            nameof(eField.Name),
            nameof(eField.Table),
            nameof(eField.Row),
            nameof(eField.Column),
            nameof(eField.Value)
        ]));
        foreach (var mdItem in items)
        {
            var line = flatFileFormat.CreateLine(mdItem.Set, mdItem.Date, mdItem.Type, mdItem.Name, mdItem.Table,
                mdItem.Row, mdItem.Column, mdItem.Value);
            sb.AppendLine(line);
        }

        return sb.ToString();
    }
}
