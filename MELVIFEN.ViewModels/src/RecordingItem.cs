/*
 * Records one UI change for a macro and replays it as a line of C# or Python script. The item is
 * built from a root reference, extended with Add for each object on the path, and closed by
 * SetValue, which freezes the path. AppendCode then walks the leading references that have
 * variables in the shared dictionary and writes an assignment for each one not yet assigned,
 * building each right-hand side from the previous variable. It then writes the final property set
 * or command call on the last variable. The static helpers turn types, reflected property paths
 * and values into script text for either language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// A recording item in macro recording. 
    /// </summary>
    public sealed class RecordingItem
    {
        /// <summary>
        /// The sequence of object references.
        /// Usually, the first one is main UI model, and the last one is the property changed.
        /// If the new value is an object (not primitive), there are more steps. 
        /// </summary>
        public List<ObjectReference> Stack { get; }
        /// <summary>
        /// True if the new value has been set.
        /// </summary>
        public bool IsValueSet { get; private set; }
        /// <summary>
        /// New value.
        /// </summary>
        public object Value { get; private set; }

        /// <summary>
        /// Constructor by main UI model.
        /// </summary>
        public RecordingItem(ObjectReference obj)
        {
            // The root reference becomes the first element, so the path always has at least one
            // entry.
            Stack = [obj];
        }

        /// <summary>
        /// Add new object reference to the sequence.
        /// </summary>
        public void Add(ObjectReference obj)
        {
            // After SetValue, further references are ignored, so the recorded path stops at the
            // changed object.
            if (!IsValueSet)
                Stack.Add(obj);
        }

        /// <summary>
        /// Set the new value, after which we won't add anything to the sequence.
        /// </summary>
        public void SetValue(object value)
        {
            Value = value;
            IsValueSet = true;
        }
        
        /// <summary>
        /// For generics, the arity suffix is cut at the backtick and the arguments are formatted
        /// recursively: List&lt;int&gt; gives "List&lt;System.Int32&gt;" and Dictionary&lt;string,
        /// Foo&gt; gives "Dictionary&lt;string, Foo&gt;". Other types use the bare Name without a
        /// namespace, so int[] gives "Int32[]".
        /// </summary>
        public static string GetTypeString(Type type)
        {
            if (type.IsGenericType)
            {
                Type[] genericArguments = type.GetGenericArguments();

                return type.Name.Split('`')[0] + "<" + string.Join(", ", genericArguments.Select(GetTypeString)) + ">";
            }
            if (type.IsPrimitive || type == typeof(string))
            {
                // String is written as its keyword; primitives use their full name, e.g. "Int32"
                // becomes "System.Int32".
                return type == typeof(string) ? "string" : type.FullName;
            }
            return type.Name;
        }

        /// <summary>
        /// Finds the member path from parent to child. A named PropertyViewModel answers directly.
        /// Otherwise the parent's instance properties are scanned in reflection order and the first
        /// match wins. A match is either reference equality, which gives the property name, or
        /// membership in an IList, which gives "Name[i]". If nothing matches, the literal
        /// "Children[0]" is returned.
        /// </summary>
        public static string GetReferenceString(ViewModelBase parent, object child)
        {
            if (child is PropertyViewModel pvm && !string.IsNullOrEmpty(pvm.PropertyName))
            {
                return pvm.PropertyName;
            }

            foreach (var prop in parent.GetType().GetInstanceProperties())
            {
                // Indexers are skipped because GetValue needs index arguments. The properties
                // named Properties and Display are excluded from the search.
                if (prop.GetIndexParameters().None() && prop.Name != "Properties" && prop.Name != "Display")
                {
                    object childOfProp = prop.GetValue(parent);
                    if (childOfProp == child)
                    {
                        return prop.Name;
                    }
                    else if (childOfProp is System.Collections.IList listChildOfProp)
                    {
                        // A generic list is only searched when its first type argument accepts the
                        // child, so a List<A> is not scanned for a B. Non-generic lists are always
                        // searched.
                        if (prop.PropertyType.GenericTypeArguments.Length == 0 || prop.PropertyType.GenericTypeArguments[0].IsInstanceOfType(child))
                        { 
                            int index = listChildOfProp.IndexOf(child);
                            if (index >= 0)
                            {
                                return $"{prop.Name}[{index}]";
                            }                     
                        }
                    }
                }
            }
            return "Children[0]";
        }

        /// <summary>
        /// Index-aware variant: it looks for a list holding the child at exactly the recorded
        /// position, so "Items[3]" is produced even if the same object also sits elsewhere. Unlike
        /// the other overload, it does not exclude Display.
        /// </summary>
        public static string GetReferenceString(ViewModelBase parent, object child, int index)
        {
            if (index < 0)
                return GetReferenceString(parent, child);

            foreach (var prop in parent.GetType().GetInstanceProperties())
            {
                if (prop.GetIndexParameters().None() && prop.Name != "Properties")
                {
                    if (prop.GetValue(parent) is System.Collections.IList listChildOfProp)
                    {
                        // The Count check keeps the indexer in range before the element is
                        // compared by reference.
                        if (listChildOfProp.Count > index && listChildOfProp[index] == child)
                        {
                            return $"{prop.Name}[{index}]";
                        }
                    }
                }
            }

            // Reached when no list has the child at that index, so the general search decides.
            return GetReferenceString(parent, child);
        }


        public void AppendCode(eLanguage language, StringBuilder file, Dictionary<ViewModelBase, ObjectStatus> allVariables)
        {
            // Only the leading run of references with variables is kept, and it stops at the first
            // one without a variable. With Stack [Main, Portfolio, Rate] and variables for Main
            // and Portfolio, two references are processed here and Rate is handled after the loop.
            // An empty run writes nothing.
            ObjectReference[] allVariableNames = Stack.TakeWhile(o => allVariables.ContainsKey(o.ViewModel)).ToArray();
            // the properties have no reference

            if (allVariableNames.None())
                return;

            // The Python output qualifies view model types with their namespace, indents with two
            // tabs and omits semicolons. C# uses no prefix, no indent and ";".
            string deltaNamespace = language == eLanguage.CSharp ? string.Empty : "MELVIFEN.ViewModels.";
            string tab = language == eLanguage.CSharp ? string.Empty : "\t\t";
            string evaluate = language == eLanguage.CSharp ? ";" : string.Empty;
            
            // After the loop, os holds the status of the last variable in the run and bef holds
            // the last reference. Both are used to write the final statement.
            ObjectStatus os = null;
            ObjectReference bef = null;
            foreach (var@ref in allVariableNames)
            {
                os = allVariables[@ref.ViewModel];
                // Only unassigned variables get a declaration line. Because the dictionary is
                // shared across items, a variable is declared once and reused by later items.
                if (os.IsAssigned == false)
                {
                    // This placeholder stays if no branch below supplies a value.
                    string objValue = "None";
                    if (@ref.ViewModel is MainViewModel)
                    {
                        objValue = deltaNamespace + "MainViewModel.Instance";
                    }
                    else if (@ref.Index >= 0 && @ref.ViewModel is ContainerViewModel)
                    {
                        // A container with an index is reached through the context variable. If
                        // the main view model is "main" and Index is 2, this gives
                        // "main.Containers[2]".
                        string parentName = GetContextName(allVariables);
                        objValue = $"{parentName}.Containers[{@ref.Index}]";
                        if (language == eLanguage.CSharp)
                        {
                            objValue = "(" + GetTypeString(@ref.ViewModel.GetType()) + ")" + objValue;
                        }
                    }
                    else if (@ref.ViewModel is MarketStatusViewModel msvm)
                    {
                        // A market status object is re-created through its static Get, using the
                        // set of its market id and the context name.
                        objValue = deltaNamespace + $"MarketStatusViewModel.Get({GetValueAsString(language, msvm.GetMarketId().Set)}, {GetContextName(allVariables)})";
                    }
                    else if (@ref.ViewModel is MarketStatusCloseViewModel msvmClose)
                    {
                        // The close variant passes the whole market id rather than only its set.
                        objValue = deltaNamespace + $"MarketStatusCloseViewModel.Get({GetValueAsString(language, msvmClose.GetMarketId())}, {GetContextName(allVariables)})";
                    }
                    else if (@ref.ViewModel is RiskTransformationViewModel rtvm)
                    {
                        // A risk transformation is read from the previous variable by its key,
                        // using indexer syntax.
                        objValue = allVariables[bef.ViewModel].NameInCode + "[" + GetValueAsString(language, rtvm.Key) + "]";
                    }
                    else if (@ref.Index >= 0)
                    {
                        var osParent = allVariables[bef.ViewModel];
                        // An indexed child is resolved on the previous variable with the
                        // index-aware lookup. A parent "p1" and the path "Trades[3]" give
                        // "p1.Trades[3]".
                        string propName = RecordingItem.GetReferenceString(osParent.ViewModel, @ref.ViewModel, @ref.Index);
                        objValue = osParent.NameInCode + "." + propName;

                        if (language == eLanguage.CSharp)
                        {
                            // In C#, the element is cast to the concrete type that the declaration
                            // below is given.
                            objValue = "(" + GetTypeString(@ref.ViewModel.GetType()) + ")" + objValue;
                        }
                    }
                    else if (bef == null)
                    {
                        // main viewmodel
                        if (@ref.ViewModel is PricingParamsViewModel ppvm)
                        {
                            // A root pricing-params object is matched against the two singleton
                            // defaults first.
                            if (@ref.ViewModel == MainViewModel.Instance.DefaultPricingParams)
                            {
                                objValue = deltaNamespace + "MainViewModel.Instance.DefaultPricingParams";
                            }
                            else if (@ref.ViewModel == UserViewModel.Instance.DefaultPricingParams)
                            {
                                objValue = deltaNamespace + "UserViewModel.Instance.DefaultPricingParams";
                            }
                            else
                            {
                                // Otherwise, every portfolio variable is checked. The loop does
                                // not stop early, so the last portfolio that owns these params
                                // supplies the path.
                                foreach (var portfolio in allVariables.Keys.OfType<PortfolioViewModel>())
                                {
                                    if (portfolio.PricingParamsViewModel == @ref.ViewModel)
                                    {
                                        var osPortfolio = allVariables[portfolio];
                                        string propName = RecordingItem.GetReferenceString(osPortfolio.ViewModel, @ref.ViewModel);
                                        objValue = osPortfolio.NameInCode + "." + propName;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        var osMacro = allVariables[bef.ViewModel];
                        // General case: the path comes from the previous variable's properties by
                        // reference search.
                        string propName = RecordingItem.GetReferenceString(osMacro.ViewModel, @ref.ViewModel);
                        objValue = osMacro.NameInCode + "." + propName;

                        // A cast is added only when the path ends in an index, because the value
                        // then comes from a list element.
                        if (language == eLanguage.CSharp && propName.Contains('['))
                        {
                            objValue = "(" + GetTypeString(@ref.ViewModel.GetType()) + ")" + objValue;
                        }
                    }

                    // Example output in C#: "MainViewModel main = MainViewModel.Instance;". In
                    // Python: two tabs, then "main = MELVIFEN.ViewModels.MainViewModel.Instance".
                    string line = tab;
                    if (language == eLanguage.CSharp)
                        line += GetTypeString(@ref.ViewModel.GetType()) + " ";
                    line += (os.NameInCode + " = " + objValue + evaluate);
                    file.AppendLine(line);
                    // Marking the variable here keeps later items that share the dictionary from
                    // declaring it again.
                    os.IsAssigned = true;
                }
                // bef advances even past variables that were already assigned, so each next
                // reference resolves relative to its nearest predecessor.
                bef = @ref;
            }
            string varValueMethodOwner = tab + os.NameInCode + ".";
            // The last element of the whole stack is taken as the property or command being acted
            // on, even when it lies beyond the variable run.
            var prop = (PropertyViewModel)(object)Stack[Stack.Count - 1].ViewModel;
            // The member path is found from the last variable, so the statement reads like
            // "p1.Rate.Value = 2.5;".
            string propName2 = RecordingItem.GetReferenceString(allVariables[bef.ViewModel].ViewModel, prop);
            
            // Commands that are not parametric are executed rather than assigned. A missing or
            // null value produces a call with no argument.
            if (prop is CommandViewModel cvm && cvm is not ParametricCommand)
            {
                if (!IsValueSet || Value == null)
                {
                    file.AppendLine(varValueMethodOwner + propName2 + ".ExecuteSync()" + evaluate);
                }
                else
                {
                    file.AppendLine(varValueMethodOwner + propName2 + ".ExecuteSync(" + GetValueAsString(language, Value) + ")" + evaluate);
                }
            }
            else if (prop is FilterViewModel)
            {
                // Filters receive their value through Criteria instead of Value.
                string line = varValueMethodOwner + propName2 + ".Criteria = " + GetValueAsString(language, Value) + evaluate;
                file.AppendLine(line);
            }
            else
            {
                // Everything else, including parametric commands, is written as an assignment to
                // Value.
                string valueStr = GetValueAsString(language, Value);
                string line = varValueMethodOwner + propName2 + ".Value = " + valueStr + evaluate;
                file.AppendLine(line);
            }
        }

        /// <summary>
        /// Parent object of parameter window is MacroViewModel, 
        /// so we should find context model within the context variables.
        /// In MELVIFEN, context model is always the MainViewModel, so we search for it.
        /// </summary>
        static string GetContextName(Dictionary<ViewModelBase, ObjectStatus> allVariables)
        {
            // If no variable exists for the main view model, the singleton expression is used as
            // it is, without the Python namespace prefix.
            string contextName = "MainViewModel.Instance";
            if (allVariables.TryGetValue(MainViewModel.Instance, out var os))
                contextName = os.NameInCode;
            return contextName;
        }

        public static string GetValueAsString(eLanguage language, object Value)
        {
            // Only Python selects the Python formatter. Every other language value gets C# text.
            if (language == eLanguage.Python)
                return GetValueAsString_Python(Value);
            else
                return GetValueAsString_CSharp(Value);
        }

        /// <summary>
        /// Produces a Python literal. The checks run in order and the first one that matches
        /// decides, so an array [1.5, null] gives "[1.5,None]".
        /// </summary>
        public static string GetValueAsString_Python(object Value)
        {
            if (Value == null)
                return "None";

            if (Value is Array arr)
            {
                string str = "[" + string.Join(",", arr.Cast<object>().Select(GetValueAsString_Python)) + "]";
                return str;
            }
            if (Value is Enum)
            {
                Type t = Value.GetType();
                // Masking with NestedFamORAssem isolates the visibility bits. Equality with
                // NestedPublic holds only for publicly nested enums, which are qualified through
                // their declaring type. Value A of enum E nested in C in namespace N gives
                // "N.C.E.A".
                if ((t.Attributes & TypeAttributes.NestedFamORAssem) == TypeAttributes.NestedPublic)
                    return $"{t.Namespace}.{t.ReflectedType.Name}.{t.Name}.{Value}";
                else
                    return $"{t.Namespace}.{t.Name}.{Value}";
            }
            if (Value is string str2)
            {
                // The string is quoted with backslashes doubled, without escaping inner quotes.
                return "\"" + str2.Replace("\\", "\\\\") + "\"";
            }
            if (Value is double dbl)
            {
                // The invariant culture keeps the decimal point a dot whatever the machine locale
                // is.
                return dbl.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (Value is decimal dec)
            {
                // A decimal is wrapped in a constructor call, so 1.25m gives
                // "System.Decimal(1.25)".
                return $"System.Decimal({dec.ToString(System.Globalization.CultureInfo.InvariantCulture)})";
            }
            if (Value is bool bo)
            {
                return bo ? "True" : "False";
            }
            if (Value is DateTime dt)
            {
                // Only the date part is written. The time of day is dropped.
                return $"System.DateTime({dt.Year}, {dt.Month}, {dt.Day})";
            }
            // Only tenors with an absolute date are handled here. Other tenors fall through to the
            // checks further down.
            if (Value is Tenor tenor && tenor.AbsoluteDate != null)
            {
                DateTime date = tenor.AbsoluteDate.Value;
                return $"MELVIFEN.Tenor(System.DateTime({date.Year}, {date.Month}, {date.Day}))";
            }

            // Static data objects are written as lookups by their identifier, not as field values.
            if (Value is MELVIFENCounterparty cpty)
            {
                return "MELVIFEN.StaticData.GetCounterparty(\"" + cpty.ID + "\")";
            }
            if (Value is MELVIFENTradingVenue mic)
            {
                return "MELVIFEN.StaticData.GetTradingVenue(\"" + mic.MIC + "\")";
            }
            if (Value is MELVIFENErisSwapFuture f)
            {
                return $"MELVIFEN.StaticData.GetErisSwapFutureFromShortName(\"{f.ShortName}\")";
            }
            if (Value is MELVIFENBond bond)
            {
                return $"MELVIFEN.StaticData.GetBond(\"{bond.Name}\")";
            }
            if (Value is CRZCSA csa)
            {
                return $"MELVIFEN.StaticData.GetCSA(\"{csa.Id}\")";
            }
            if (Value is MELVIFENMarketDataSet set)
            {
                return $"MELVIFEN.StaticData.GetSet(\"{set.SuperSet}\", \"{set.Set_}\")";
            }
            if (Value is Type type)
            {
                // Types are matched by their simple Name and mapped to Python names, so
                // System.Double becomes "float".
                if (type.Name == "String")
                    return "str";
                if (type.Name == "Double")
                    return "float";
                if (type.Name == "Decimal")
                    return "System.Decimal";
                if (type.Name == "DateTime")
                    return "System.DateTime";
                return type.Namespace + "." + type.Name;
            }
            if (Value is DevExpress.Data.Filtering.CriteriaOperator crit)
            {
                // The criteria are written as their text and reparsed at run time. The Python call
                // passes an empty parameter list.
                return $"DevExp.CriteriaOperator.Parse(\"{crit}\", [])";
            }
            if (Value is Node node)
            {
                // A node with a bool tag is rebuilt in full. Otherwise only its tag is written.
                if (node.Tag is bool)
                {
                    return $"MELVIFEN.ViewModels.Node(\"{node.Type}\", \"{node.Name}\", {GetValueAsString_Python(node.Tag)})";
                }
                else return GetValueAsString_Python(node.Tag);
            }
            if (Value is CellInfo cell)
            {
                return $"MELVIFEN.ViewModels.CellInfo(\"{cell.Column}\", {cell.RowIndex})";
            }
            if (Value is DrilldownInfo drill)
            {
                // Python passes None as a third argument, which the C# form does not have.
                return $"MELVIFEN.ViewModels.DrilldownInfo({GetValueAsString_Python(drill.Filter)}, {GetValueAsString_Python(drill.IsAggregate)}, None)";
            }
            if (Value is MELVIFENXmlFile file)
            {
                // The XML file is fetched again by a query on its folder id, type and name.
                return $"MELVIFEN.Env.DataService.GetOneData[MELVIFEN.Data.MELVIFENXmlFile](\"[FolderId] = {file.FolderId} And [Type] = '{file.Type}' And [Name] = '{file.Name}'\",'')";
            }
            if (Value is SaveMarketDataViewModel sm)
            {
                // The view model is rebuilt from the set and date of its market id, with None as
                // the first argument.
                return $"MELVIFEN.ViewModels.SaveMarketDataViewModel(None, {GetValueAsString_Python(sm.SaveMarket.Id.Set)}, {GetValueAsString_Python(sm.SaveMarket.Id.Date)})";
            }
            if (Value is MarketId mid)
            {
                return $"MELVIFEN.MarketId({GetValueAsString_Python(mid.Set)}, {GetValueAsString_Python(mid.Date)})";
            }
            // Types accepted by IsParseable(true) are written as a Parse of their ToString text,
            // qualified by the simple assembly name. Anything left gets its raw ToString.
            if (Value.GetType().IsParseable(true))
            {
                return $"{Value.GetType().Assembly.GetName().Name}.{Value.GetType().Name}.Parse(\"{Value}\")";
            }
            else
            {
                return Value.ToString();
            }
        }
        /// <summary>
        /// C# counterpart with the same order of checks. It uses short names such as StaticData and
        /// new expressions.
        /// </summary>
        public static string GetValueAsString_CSharp(object Value)
        {
            if (Value == null)
                return "null";

            if (Value is Array arr)
            {
                string str = "new[] { " + string.Join(", ", arr.Cast<object>().Select(GetValueAsString_CSharp)) + " }";
                return str;
            }

            if (Value is Enum)
            {
                Type t = Value.GetType();
                // Same nested-public test as in Python, but no namespace is written. Nested E in C
                // with value A gives "C.E.A".
                string name = (t.Attributes & TypeAttributes.NestedFamORAssem) == TypeAttributes.NestedPublic ? t.ReflectedType.Name + "." + t.Name : t.Name;
                // A combination of flags ("PartyId, Book") is written as its values joined by |.
                return string.Join(" | ", Value.ToString().Split(", ").Select(v => name + "." + v));
            }
            if (Value is string str2)
            {
                // A string that contains a backslash becomes a verbatim literal, so C:\x is
                // written as @"C:\x" instead of having its backslashes doubled as in Python.
                str2 = "\"" + str2 + "\"";
                if (str2.Contains('\\'))
                    str2 = "@" + str2;
                return str2;
            }
            if (Value is double dbl)
            {
                return dbl.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (Value is decimal dec)
            {
                // The "m" suffix makes the literal a decimal: 1.25 is written as "1.25m".
                return dec.ToString(System.Globalization.CultureInfo.InvariantCulture) + "m";
            }
            if (Value is bool bo)
            {
                return bo ? "true" : "false";
            }
            if (Value is DateTime dt)
            {
                return $"new DateTime({dt.Year}, {dt.Month}, {dt.Day})";
            }
            if (Value is Tenor tenor && tenor.AbsoluteDate != null)
            {
                DateTime date = tenor.AbsoluteDate.Value;
                // A tenor with an absolute date is written as a plain DateTime, not wrapped in a
                // Tenor as in Python.
                return $"new DateTime({date.Year}, {date.Month}, {date.Day})";
            }

            if (Value is MELVIFENCounterparty cpty)
            {
                return "StaticData.GetCounterparty(\"" + cpty.ID + "\")";
            }
            if (Value is MELVIFENTradingVenue mic)
            {
                return "StaticData.GetTradingVenue(\"" + mic.MIC + "\")";
            }
            if (Value is MELVIFENErisSwapFuture f)
            {
                return $"StaticData.GetErisSwapFutureFromShortName(\"{f.ShortName}\")";
            }
            if (Value is MELVIFENBond bond)
            {
                return $"StaticData.GetBond(\"{bond.Name}\")";
            }
            if (Value is CRZCSA csa)
            {
                return $"StaticData.GetCSA(\"{csa.Id}\")";
            }
            if (Value is MELVIFENMarketDataSet set)
            {
                return $"StaticData.GetSet(\"{set.SuperSet}\", \"{set.Set_}\")";
            }

            if (Value is Type type)
            {
                // typeof uses GetTypeString, so string gives "typeof(string)" and double gives
                // "typeof(System.Double)".
                return $"typeof({GetTypeString(type)})";
            }
            if (Value is DevExpress.Data.Filtering.CriteriaOperator crit)
            {
                return $"CriteriaOperator.Parse(\"{crit}\")";
            }
            if (Value is Node node)
            {
                if (node.Tag is bool)
                {
                    return $"new Node(\"{node.Type}\", \"{node.Name}\", {GetValueAsString_CSharp(node.Tag)})";
                }
                else return GetValueAsString_CSharp(node.Tag);
            }
            if (Value is CellInfo cell)
            {
                return $"new CellInfo(\"{cell.Column}\", {cell.RowIndex})";
            }
            if (Value is DrilldownInfo drill)
            {
                return $"new DrilldownInfo({GetValueAsString_CSharp(drill.Filter)}, {GetValueAsString_CSharp(drill.IsAggregate)})";
            }
            if (Value is MELVIFENXmlFile file)
            {
                return $"Env.DataService.GetOneData<MELVIFENXmlFile>(\"[FolderId] = {file.FolderId} And [Type] = '{file.Type}' And [Name] = '{file.Name}'\")";
            }
            if (Value is SaveMarketDataViewModel sm)
            {
                return $"new SaveMarketDataViewModel(null, {GetValueAsString_CSharp(sm.SaveMarket.Id.Set)}, {GetValueAsString_CSharp(sm.SaveMarket.Id.Date)})";
            }
            if (Value is MarketId mid)
            {
                return $"new MarketId({GetValueAsString_CSharp(mid.Set)}, {GetValueAsString_CSharp(mid.Date)})";
            }

            // A Parse call on a type accepted by IsParseable(true) uses the bare type name,
            // without the assembly prefix used in Python.
            if (Value.GetType().IsParseable(true))
            {
                return $"{Value.GetType().Name}.Parse(\"{Value}\")";
            }
            else if (Value.GetType().IsRecord())
            {
                // A record's ToString prints the form "Name { A = 1 }", so prefixing "new" gives
                // an object initializer.
                return "new " + Value.ToString();
            }
            else
            {
                return Value.ToString();
            }
        }
    }
}
