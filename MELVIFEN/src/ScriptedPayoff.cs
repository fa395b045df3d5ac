using System.Data;
using System.Globalization;
using System.Xml.Linq;

namespace MELVIFEN
{
    /// <summary>
    /// A deal's payoff written in the script language (see eKeyword): named parameters, functions of one argument,
    /// and a calculation table whose columns are computed row by row (a column is read as Column(row)). The deal
    /// definition holds it as text (DealDefinition.Script), which Serialize writes and Parse reads back.
    /// </summary>
    public sealed class ScriptedPayoff
    {
        /// <summary>
        /// The payoff of the parameters (name, value), the functions (name, argument, body) and the calculation
        /// table, whose columns are given in their order; rows and cells left empty are skipped.
        /// </summary>
        public ScriptedPayoff(DataTable parameters, DataTable functions, IEnumerable<string> columns, DataTable table)
        {
            Parameters = [.. parameters.Rows.Cast<DataRow>().Where(r => !IsEmpty(r[0])).Select(r => (Text(r[0]), Text(r[1])))];
            Functions = [.. functions.Rows.Cast<DataRow>().Where(r => !IsEmpty(r[0])).Select(r => (Text(r[0]), Text(r[1]), Text(r[2])))];
            Columns = [.. columns];
            Rows = [.. table.Rows.Cast<DataRow>()
                .Select(r => Columns.Where(c => table.Columns.Contains(c) && !IsEmpty(r[c])).ToImmutableDictionary(c => c, c => Text(r[c])))
                .Where(r => r.Count > 0)];
        }

        ScriptedPayoff(ImmutableArray<(string, string)> parameters, ImmutableArray<(string, string, string)> functions, ImmutableArray<string> columns, ImmutableArray<ImmutableDictionary<string, string>> rows)
        {
            Parameters = parameters;
            Functions = functions;
            Columns = columns;
            Rows = rows;
        }

        static bool IsEmpty(object? cell) => cell is null or DBNull || cell is string s && string.IsNullOrWhiteSpace(s);

        static string Text(object? cell) => cell is null or DBNull ? string.Empty : cell.ToString() ?? string.Empty;

        /// <summary>
        /// The parameters, in their order: each name stands for its value in what follows.
        /// </summary>
        public ImmutableArray<(string Name, string Value)> Parameters { get; }

        /// <summary>
        /// The functions: Name(Argument) is Body.
        /// </summary>
        public ImmutableArray<(string Name, string Argument, string Body)> Functions { get; }

        /// <summary>
        /// The columns of the calculation table.
        /// </summary>
        public ImmutableArray<string> Columns { get; }

        /// <summary>
        /// The rows of the calculation table: the formula of each set cell, by column.
        /// </summary>
        public ImmutableArray<ImmutableDictionary<string, string>> Rows { get; }

        /// <summary>
        /// The value of a parameter, or null when there is none of that name.
        /// </summary>
        public string? GetParameter(string name) => Parameters.Where(p => p.Name == name).Select(p => p.Value).FirstOrDefault();

        /// <summary>
        /// The text that the deal definition holds: one element per parameter, function and table row.
        /// </summary>
        public string Serialize()
        {
            var xml = new XElement(nameof(ScriptedPayoff),
                new XAttribute(nameof(Columns), string.Join(",", Columns)),
                Parameters.Select(p => new XElement("Param", new XAttribute("Name", p.Name), p.Value)),
                Functions.Select(f => new XElement("Function", new XAttribute("Name", f.Name), new XAttribute("Argument", f.Argument), f.Body)),
                Rows.Select(r => new XElement("Row", r.Select(c => new XElement("Cell", new XAttribute("Column", c.Key), c.Value)))));
            return xml.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The payoff that Serialize wrote.
        /// </summary>
        public static ScriptedPayoff Parse(string script)
        {
            var xml = XElement.Parse(script);
            return new(
                [.. xml.Elements("Param").Select(p => ((string)p.Attribute("Name")!, p.Value))],
                [.. xml.Elements("Function").Select(f => ((string)f.Attribute("Name")!, (string)f.Attribute("Argument")!, f.Value))],
                [.. ((string?)xml.Attribute(nameof(Columns)) ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries)],
                [.. xml.Elements("Row").Select(r => r.Elements("Cell").ToImmutableDictionary(c => (string)c.Attribute("Column")!, c => c.Value))]);
        }

        /// <summary>
        /// A value as the script reads it: numbers, booleans and dates as they are (invariant culture, dates as
        /// yyyy-MM-dd), anything else (text, enum members, periods, calendars, currencies...) as quoted text, such as
        /// 'ADV'; nothing for null.
        /// </summary>
        public static string GetAsString(object? value) => value switch
        {
            null => string.Empty,
            bool b => b ? "true" : "false",
            DateTime or decimal or double or float or int or long or short => value.Serialize(),
            _ => "'" + value.Serialize() + "'",
        };
    }
}
