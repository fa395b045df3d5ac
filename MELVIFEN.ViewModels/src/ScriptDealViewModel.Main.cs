using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal whose payoff is a script (ScriptedPayoff): its parameters (Params: name, value), its functions of one
/// argument (Functions: name, argument, body) and its calculation table (Table, whose columns Columns lists, comma
/// separated), with the cash flows it pays besides (CashFlows). It is built empty, from a saved deal whose definition holds the
/// script, or from another deal, whose legs and features become script.
/// </summary>
public partial class ScriptDealViewModel : DealViewModel
{
    /// <summary>
    /// A new script deal, with an empty script.
    /// </summary>
    public ScriptDealViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }

    /// <summary>
    /// A saved script deal: its script and its cash flows from its definition.
    /// </summary>
    public ScriptDealViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The parameters: name, value (a formula of the script language).
    /// </summary>
    public DataTable Params { get; } = NewTable(nameof(Params), "Name", "Value");

    /// <summary>
    /// The functions: name, argument, body.
    /// </summary>
    public DataTable Functions { get; } = NewTable(nameof(Functions), "Name", "Argument", "Body");

    /// <summary>
    /// The calculation table: one formula per cell, a column read as Column(row).
    /// </summary>
    public DataTable Table { get; } = NewTable(nameof(Table));

    /// <summary>
    /// The columns of the calculation table, comma separated; the table follows them.
    /// </summary>
    public BindableObject<string> Columns => field ??= NewColumns();

    static DataTable NewTable(string name, params string[] columns)
    {
        var table = new DataTable(name);
        foreach (var column in columns)
            table.Columns.Add(column, typeof(string));
        return table;
    }

    BindableObject<string> NewColumns()
    {
        var columns = new BindableObject<string>(string.Empty) { PropertyName = nameof(Columns) };
        columns.ValueChanged += (_, _) => RefreshColumns();
        return columns;
    }

    /// <summary>
    /// The columns that Columns lists.
    /// </summary>
    public IReadOnlyList<string> GetColumns() =>
        [.. (Columns.Value ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Distinct()];

    /// <summary>
    /// The table gets the columns listed, in their order, and loses the others.
    /// </summary>
    void RefreshColumns()
    {
        var columns = GetColumns();
        foreach (var column in Table.Columns.Cast<DataColumn>().Where(c => !columns.Contains(c.ColumnName)).ToList())
            Table.Columns.Remove(column);
        for (var i = 0; i < columns.Count; i++)
        {
            if (!Table.Columns.Contains(columns[i]))
                Table.Columns.Add(columns[i], typeof(string));
            Table.Columns[columns[i]]!.SetOrdinal(i);
        }
    }

    /// <inheritdoc/>
    protected override void CreateLegs() { }

    /// <summary>
    /// The cash flows from the definition's legs, and the script from its text.
    /// </summary>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        foreach (var definition in dealDefinition.Legs)
        {
            var leg = new LegViewModel(this);
            leg.FromMELVIFENLeg(definition);
            AddCashFlow(leg);
        }
        if (dealDefinition.Script is null)
            return;
        var payoff = ScriptedPayoff.Parse(dealDefinition.Script);
        foreach (var (name, value) in payoff.Parameters)
            Params.Rows.Add(name, value);
        foreach (var (name, argument, body) in payoff.Functions)
            Functions.Rows.Add(name, argument, body);
        Columns.Value = string.Join(",", payoff.Columns);
        foreach (var cells in payoff.Rows)
        {
            var row = Table.NewRow();
            foreach (var (column, formula) in cells)
                row[column] = formula;
            Table.Rows.Add(row);
        }
    }

    /// <summary>
    /// The deal definition: its cash flows as legs (DealViewModel's), and its script.
    /// </summary>
    public override DealDefinition GetDealDefinition()
    {
        var definition = base.GetDealDefinition();
        definition.Script = ToScriptedPayoff().Serialize();
        return definition;
    }

    /// <summary>
    /// The scripted payoff of the deal: its parameters, functions and calculation table.
    /// </summary>
    public ScriptedPayoff ToScriptedPayoff() => new(Params, Functions, GetColumns(), Table);

    /// <summary>
    /// Adds a cash flow that the deal pays besides its script.
    /// </summary>
    public void AddCashFlow(LegViewModel cashFlow) => CashFlows.Add(cashFlow);

    #region Building from another deal
    LegViewModel? _leg;
    string _suffix = string.Empty;

    /// <summary>
    /// The leg whose script is being written, and the suffix of its variables ("2" for the second leg).
    /// </summary>
    void SetLeg(LegViewModel leg, string suffix)
    {
        _leg = leg;
        _suffix = suffix;
    }

    /// <summary>
    /// Adds the parameter of the leg's field (its name without a trailing '_', followed by the leg's suffix) with
    /// the given formula, else with the field's value; a field that does not apply to the leg, that the leg has not
    /// (a part of parameters it lacks) or that has no value, is left out.
    /// </summary>
    void Process(string property, string? value = null)
    {
        if (value is null)
        {
            if (_leg is null || !_leg.IsEnabled(property) || _leg.GetProperty(property)?.GetValue() is not { } fieldValue)
                return;
            value = ScriptedPayoff.GetAsString(fieldValue);
        }
        if (!string.IsNullOrEmpty(value))
            Params.Rows.Add(property.TrimEnd('_') + _suffix, value);
    }

    /// <summary>
    /// The vector of the expression over the periods of the leg: the loop variable (followed by the leg's suffix)
    /// runs from 0 to length, and stands for "[]" in the expression.
    /// </summary>
    string DateList(string variable, string expression, string length)
    {
        var index = variable + _suffix;
        return $"{eKeyword.Vector}('{index}', 0, {length}, {expression.Replace("[]", $"[{index}]")})";
    }

    /// <summary>
    /// What the leg's underlying fixes for a period of the sub-type: a rate over the period or at its fixing, an
    /// inflation rate, a variance, volatility, gamma or return over the period, else the asset at the fixing; the
    /// observation date, when given, is the fixing.
    /// </summary>
    string Underlyings(eSubType subType, string fixingDate, string startDate, string endDate, string payDate, string? observationDate = null)
    {
        var und = "Underlying" + _suffix;
        var date = observationDate ?? fixingDate;
        return subType switch
        {
            eSubType.IRFixed or eSubType.FIXED or eSubType.IRCashflow or eSubType.CASHFLOW => "0",
            eSubType.OIS => $"{eKeyword.OIS}({und}, {startDate}, {endDate})",
            eSubType.Libor or eSubType.IBOR or eSubType.IRFloater or eSubType.IRIndex => $"{eKeyword.IBOR}({und}, {date})",
            eSubType.CMS => $"{eKeyword.CMS}({und}, {date})",
            eSubType.Spread or eSubType.SPREAD or eSubType.CMSSpread or eSubType.CMS_SPREAD or eSubType.SPREAD_CMS => $"{eKeyword.Spread}({und}, {date})",
            eSubType.Inflation or eSubType.ZC_INFLATION or eSubType.YOY_INFLATION or eSubType.Yoy or eSubType.Zc or eSubType.CumYoy => $"{eKeyword.InflationRate}({und}, {startDate}, {endDate})",
            eSubType.FX_SPREAD => $"{eKeyword.FxSpread}({und}, {date})",
            eSubType.EQ_DIVIDEND or eSubType.IREquityDividend => $"{eKeyword.Dividend}({und}, {startDate}, {endDate})",
            eSubType.BOND_RETURN => $"{eKeyword.BondReturn}({und}, {startDate}, {endDate})",
            _ when subType.IsVarianceSwap() => $"{eKeyword.AssetVariance}({und}, {startDate}, {endDate})",
            _ when subType.IsGammaSwap() => $"{eKeyword.AssetGamma}({und}, {startDate}, {endDate})",
            _ when subType.IsVolOrVarianceSwap() => $"{eKeyword.AssetVol}({und}, {startDate}, {endDate})",
            _ when subType.IsPerformance() || subType.ToString().EndsWith("RETURN", StringComparison.Ordinal) => $"{eKeyword.AssetReturn}({und}, {startDate}, {endDate}, {payDate})",
            _ => $"{eKeyword.Asset}({und}, {date})",
        };
    }
    #endregion Building from another deal

    #region Editing the script
    /// <summary>
    /// A name where the script refers to it: not part of a longer name, a member or quoted text.
    /// </summary>
    static Regex Reference(string name) => new($@"(?<![\w.']){Regex.Escape(name)}(?![\w'])");

    /// <summary>
    /// Each formula of the script (parameter values, function bodies, table cells) replaced as the function says.
    /// </summary>
    void ReplaceInFormulas(Func<string, string> replace, DataRow? except = null)
    {
        foreach (DataRow row in Params.Rows)
            if (row != except && row.RowState != DataRowState.Deleted && row[1] is string value) row[1] = replace(value);
        foreach (DataRow row in Functions.Rows)
            if (row != except && row.RowState != DataRowState.Deleted && row[2] is string body) row[2] = replace(body);
        foreach (DataRow row in Table.Rows)
            foreach (DataColumn column in Table.Columns)
                if (row[column] is string cell) row[column] = replace(cell);
    }

    string? GetParam(string name) => Params.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.Field<string>(0) == name).Select(r => r.Field<string>(1)).FirstOrDefault();

    /// <summary>
    /// The parameter renamed: the formulas that refer to it refer to the new name.
    /// </summary>
    public void RenameParam(string oldName, string newName)
    {
        var reference = Reference(oldName);
        ReplaceInFormulas(f => reference.Replace(f, newName));
    }

    /// <summary>
    /// The formulas that refer to the parameter get its value instead; false when there is no such parameter.
    /// </summary>
    public bool ReplaceWithValue(string name)
    {
        if (GetParam(name) is not { } value)
            return false;
        var reference = Reference(name);
        var row = Params.Rows.Cast<DataRow>().First(r => r.RowState != DataRowState.Deleted && r.Field<string>(0) == name);
        ReplaceInFormulas(f => reference.Replace(f, "(" + value + ")"), row);
        return true;
    }

    /// <summary>
    /// The parameter of the row becomes a column of the calculation table, its value in the first row, and the
    /// formulas read it there (Name(0)); false when the table has a column of that name.
    /// </summary>
    public bool MoveParamToTable(DataRow row)
    {
        var name = row.Field<string>(0);
        if (string.IsNullOrEmpty(name) || GetColumns().Contains(name))
            return false;
        var reference = Reference(name);
        ReplaceInFormulas(f => reference.Replace(f, name + "(0)"), row);
        Columns.Value = string.Join(",", GetColumns().Append(name));
        Table.GetOrAddRow(0)[name] = row.Field<string>(1);
        return true;
    }

    /// <summary>
    /// The function of the row becomes a column of the calculation table: each row's cell is its body for that row.
    /// The formulas that call it (Name(r)) read the column; false when the table has a column of that name.
    /// </summary>
    public bool MoveFunctionToTable(DataRow row)
    {
        var name = row.Field<string>(0);
        if (string.IsNullOrEmpty(name) || GetColumns().Contains(name))
            return false;
        var body = row.Field<string>(2) ?? string.Empty;
        var argument = row.Field<string>(1);
        var cell = string.IsNullOrEmpty(argument) ? body : Reference(argument).Replace(body, "row");
        Columns.Value = string.Join(",", GetColumns().Append(name));
        foreach (DataRow tableRow in Table.Rows)
            tableRow[name] = cell;
        return true;
    }

    /// <summary>
    /// Evaluates the arithmetic of the parameter, the parameters it refers to replaced by their values, and tells
    /// the result in the screen's status; what cannot be evaluated is told as an error.
    /// </summary>
    public void EvaluateParam(string name)
    {
        try
        {
            AddStatus(eSeverity.Information, $"{name} = {Convert.ToString(Evaluate(name, []), CultureInfo.InvariantCulture)}");
        }
        catch (Exception ex)
        {
            AddStatus(eSeverity.Error, $"{name}: {ex.Message}");
        }
    }

    object Evaluate(string name, HashSet<string> evaluating)
    {
        var value = GetParam(name) ?? throw new InconsistentUserInputException($"No parameter {name}");
        if (!evaluating.Add(name))
            throw new InconsistentUserInputException($"{name} refers to itself");
        var expression = Regex.Replace(value, @"(?<![\w.'])[A-Za-z_]\w*(?![\w'(])",
            m => m.Value == name || GetParam(m.Value) is null ? m.Value : Convert.ToString(Evaluate(m.Value, evaluating), CultureInfo.InvariantCulture)!);
        evaluating.Remove(name);
        using var table = new DataTable { Locale = CultureInfo.InvariantCulture };
        return table.Compute(expression, null);
    }
    #endregion Editing the script
}
