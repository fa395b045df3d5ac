// Stand-in for DevExpress.Data: reads the criteria text that CriteriaOperator.ToString writes, e.g.
// "[Name] = 'X' And Not [Status] In ('A', 'B') Or [Date] >= #2024-01-31#". Keywords are case-insensitive.
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering;

internal sealed class CriteriaParser
{
    readonly string _text;
    readonly object?[] _parameters;
    int _position;
    int _nextParameter;

    CriteriaParser(string text, object?[] parameters)
    {
        _text = text;
        _parameters = parameters;
    }

    public static CriteriaOperator? Parse(string? text, object?[] parameters)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;

        CriteriaParser parser = new(text, parameters);
        CriteriaOperator result = parser.ParseOr();
        parser.SkipSpaces();
        if (parser._position < text.Length) throw parser.Error("unexpected text");
        return result;
    }

    CriteriaOperator ParseOr()
    {
        List<CriteriaOperator> operands = [ParseAnd()];
        while (TryKeyword("Or")) operands.Add(ParseAnd());
        return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.Or, operands);
    }

    CriteriaOperator ParseAnd()
    {
        List<CriteriaOperator> operands = [ParseNot()];
        while (TryKeyword("And")) operands.Add(ParseNot());
        return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.And, operands);
    }

    CriteriaOperator ParseNot() => TryKeyword("Not") ? new UnaryOperator(UnaryOperatorType.Not, ParseNot()) : ParsePredicate();

    CriteriaOperator ParsePredicate()
    {
        CriteriaOperator left = ParseOperand();

        if (TryComparison(out BinaryOperatorType type)) return new BinaryOperator(left, ParseOperand(), type);

        if (TryKeyword("Is"))
        {
            bool not = TryKeyword("Not");
            if (!TryKeyword("Null")) throw Error("Null expected");
            UnaryOperator isNull = new(UnaryOperatorType.IsNull, left);
            return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
        }

        int start = _position;
        bool notIn = TryKeyword("Not");
        if (TryKeyword("In"))
        {
            InOperator inOperator = new(left, ParseList());
            return notIn ? new UnaryOperator(UnaryOperatorType.Not, inOperator) : inOperator;
        }

        _position = start;
        return left;
    }

    bool TryComparison(out BinaryOperatorType type)
    {
        SkipSpaces();
        foreach ((string symbol, BinaryOperatorType candidate) in new[]
        {
            ("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual), ("<=", BinaryOperatorType.LessOrEqual),
            (">=", BinaryOperatorType.GreaterOrEqual), ("==", BinaryOperatorType.Equal), ("=", BinaryOperatorType.Equal),
            ("<", BinaryOperatorType.Less), (">", BinaryOperatorType.Greater)
        })
        {
            if (string.CompareOrdinal(_text, _position, symbol, 0, symbol.Length) == 0)
            {
                _position += symbol.Length;
                type = candidate;
                return true;
            }
        }

        type = BinaryOperatorType.Like;
        return TryKeyword("Like");
    }

    List<CriteriaOperator> ParseList()
    {
        Expect('(');
        List<CriteriaOperator> operands = [];
        if (TryChar(')')) return operands;
        do operands.Add(ParseOperand()); while (TryChar(','));
        Expect(')');
        return operands;
    }

    CriteriaOperator ParseOperand()
    {
        SkipSpaces();
        if (_position >= _text.Length) throw Error("operand expected");

        char c = _text[_position];
        switch (c)
        {
            case '[':
                return new OperandProperty(ReadUntil(']'));
            case '\'':
                return new OperandValue(ReadString());
            case '#':
                string date = ReadUntil('#');
                return new OperandValue(DateTime.ParseExact(date, ["yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF"], CultureInfo.InvariantCulture, DateTimeStyles.None));
            case '?':
                _position++;
                if (_nextParameter >= _parameters.Length) throw Error("too few parameters");
                return new OperandValue(_parameters[_nextParameter++]);
            case '(':
                _position++;
                CriteriaOperator inner = ParseOr();
                Expect(')');
                return inner;
        }

        if (char.IsDigit(c) || c == '-' || c == '.') return new OperandValue(ReadNumber());

        int start = _position;
        string word = ReadWord();
        if (word.Length == 0) throw Error("operand expected");
        if (word.Equals("null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
        if (word.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
        if (word.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);

        ICustomFunctionOperator function = CriteriaOperator.GetCustomFunction(word) ?? throw Error($"unknown function '{word}'", start);
        List<CriteriaOperator> operands = ParseList();
        if (function is ICustomFunctionOperatorBrowsable browsable && !browsable.IsValidOperandCount(operands.Count))
        {
            throw Error($"{function.Name} takes {browsable.MinOperandCount} to {browsable.MaxOperandCount} operands", start);
        }

        return new FunctionOperator(function.Name, operands.ToArray());
    }

    object ReadNumber()
    {
        int start = _position;
        if (_text[_position] == '-') _position++;
        while (_position < _text.Length && (char.IsDigit(_text[_position]) || _text[_position] is '.' or 'E' or 'e' || (_text[_position] is '+' or '-' && _text[_position - 1] is 'E' or 'e')))
        {
            _position++;
        }

        string number = _text[start.._position];
        if (TryChar('m', skipSpaces: false)) return decimal.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
        if (TryChar('f', skipSpaces: false)) return float.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
        if (number.IndexOfAny(['.', 'E', 'e']) >= 0) return double.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
        return int.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : long.Parse(number, NumberStyles.Integer, CultureInfo.InvariantCulture);
    }

    string ReadString()
    {
        StringBuilder builder = new();
        _position++;
        while (true)
        {
            if (_position >= _text.Length) throw Error("unterminated string");
            char c = _text[_position++];
            if (c == '\'')
            {
                if (_position < _text.Length && _text[_position] == '\'') _position++;
                else return builder.ToString();
            }

            builder.Append(c);
        }
    }

    string ReadUntil(char end)
    {
        int start = ++_position;
        int close = _text.IndexOf(end, start);
        if (close < 0) throw Error($"'{end}' expected");
        _position = close + 1;
        return _text[start..close];
    }

    string ReadWord()
    {
        int start = _position;
        while (_position < _text.Length && (char.IsLetterOrDigit(_text[_position]) || _text[_position] == '_')) _position++;
        return _text[start.._position];
    }

    bool TryKeyword(string keyword)
    {
        SkipSpaces();
        int start = _position;
        if (ReadWord().Equals(keyword, StringComparison.OrdinalIgnoreCase)) return true;
        _position = start;
        return false;
    }

    bool TryChar(char c, bool skipSpaces = true)
    {
        if (skipSpaces) SkipSpaces();
        if (_position >= _text.Length || _text[_position] != c) return false;
        _position++;
        return true;
    }

    void Expect(char c)
    {
        if (!TryChar(c)) throw Error($"'{c}' expected");
    }

    void SkipSpaces()
    {
        while (_position < _text.Length && char.IsWhiteSpace(_text[_position])) _position++;
    }

    FormatException Error(string message, int? at = null) => new($"Criteria '{_text}': {message} at position {at ?? _position}.");
}
