using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Filtering;
using DevExpress.Xpf.Editors.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace IXLATRA.Tools
{
    public class StringFilterColumn : FilterColumn
    {
        public StringFilterColumn(string prefix, string fieldName, IReadOnlyCollection<string> eligibleValues = null)
        {
            // The prefix is joined to the name with no separator. The caption is translated from
            // the bare name only.
            FieldName = prefix + fieldName;
            ColumnCaption = fieldName.Translate();
            ColumnType = typeof(string);
            // When eligible values exist, the editor lists them but still accepts free text.
            if (eligibleValues?.Count > 0)
                EditSettings = new ComboBoxEditSettings
                {
                    ItemsSource = eligibleValues,
                    IsTextEditable = true,
                    AutoComplete = true
                };
        }
        public override FilterColumnClauseClass ClauseClass { get { return FilterColumnClauseClass.String; } }
        public override bool IsValidClause(ClauseType clause)
        {
            // Allows only equality, pattern and null/empty clauses, with no ordering comparisons.
            if (clause == ClauseType.Equals || clause == ClauseType.DoesNotEqual || clause == ClauseType.BeginsWith || clause == ClauseType.EndsWith || clause == ClauseType.Like || clause == ClauseType.NotLike || clause == ClauseType.IsNull || clause == ClauseType.IsNotNull || clause == ClauseType.IsNullOrEmpty || clause == ClauseType.IsNotNullOrEmpty)
                return true;
            return false;
        }
    }
    /// <summary>
    /// Chooses an editor from T. Types not listed here keep the default editor.
    /// </summary>
    public class FilterColumn<T> : FilterColumn
    {
        public FilterColumn(string prefix, string fieldName)
        {
            FieldName = prefix + fieldName;
            ColumnCaption = fieldName.Translate();
            ColumnType = typeof(T);
            if (typeof(T) == typeof(DateTime) || typeof(T) == typeof(DateTime?))
                EditSettings = new DateEditSettings();
            else if (typeof(T) == typeof(DateOnly) || typeof(T) == typeof(DateOnly?))
                EditSettings = new DateEditSettings { MaskType = DevExpress.Xpf.Editors.MaskType.Numeric };

            else if (typeof(T).IsEnum)
            {
                var combobox = new ComboBoxEditSettings { IsTextEditable = false, AutoComplete = true };
                bool order = true;
                // Months and weekdays keep their declaration order, and other enums are listed
                // alphabetically.
                if (typeof(T) == typeof(eFullMonth) || typeof(T) == typeof(DayOfWeek))
                    order = false;
                // Lists the names from MarketData.Types instead of every enum name.
                if (typeof(T) == typeof(eMarketDataType))
                    combobox.ItemsSource = MarketData.Types.Select((e) => e.ToString()).ToArray();
                else if (order)
                    combobox.ItemsSource = Enum.GetNames(typeof(T)).Order().ToArray();
                else
                    combobox.ItemsSource = Enum.GetNames(typeof(T)).ToArray();
                EditSettings = combobox;
            }
            else if (typeof(T) == typeof(Currency))
                EditSettings = new ComboBoxEditSettings { ItemsSource = Currency.AllNames, IsTextEditable = false, AutoComplete = true };
            else if (typeof(T) == typeof(bool))
                EditSettings = new ComboBoxEditSettings { ItemsSource = new bool[] { true, false } };
        }
        public override bool IsValidClause(ClauseType clause)
        {
            // Bool columns allow only Equals. Enum columns allow the base clauses except
            // DoesNotEqual.
            if (typeof(T) == typeof(bool))
                return clause == ClauseType.Equals;
            else if (typeof(T).IsEnum)
            {
                return clause != ClauseType.DoesNotEqual && base.IsValidClause(clause);
            }
            return base.IsValidClause(clause);
        }
        public override FilterColumnClauseClass ClauseClass
        {
            get
            {
                // DateOnly uses the generic clause class, and every other type uses the base
                // class.
                if (typeof(T) == typeof(DateOnly) || typeof(T) == typeof(DateOnly?))
                    return FilterColumnClauseClass.Generic;
                else
                    return base.ClauseClass;
            }
        }
    }

}
