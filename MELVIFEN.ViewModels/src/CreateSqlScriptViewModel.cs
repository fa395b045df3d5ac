/*
 * Generates SQL schema-change scripts for one entity table from the inputs picked in the view. The
 * constructor collects the entity types and sets up the bound inputs, each enabled only for the
 * script types that use it. Run switches on ScriptType and appends text to Output, so each run
 * adds to what earlier runs wrote. Table and constraint names come from the generic
 * ScriptTable<T>, which reflection calls with the chosen runtime Type.
 */
using System.Collections.Frozen;
using System.Reflection;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

[ViewModel(Category = eViewModelCategory.Tools, ToolTip = "Create various SQL scripts", Icon = eIcon.Script)]
public sealed class CreateSqlScriptViewModel : AdminViewModelWithString
	{
	/// <summary>Database provider</summary>
	public BindableObject<eDatabaseProvider> Provider { get; }

	/// <summary>Script type</summary>
	public BindableObject<eScriptType> ScriptType { get; }

	/// <summary>Entity type</summary>
	public BindableObject<Type> Table { get; }

	/// <summary>Column name</summary>
	public BindableObject<string> Column { get; }

	/// <summary>Comma-separated list of Columns</summary>
	public BindableObject<string> Columns { get; }

	/// <summary>Column type</summary>
	public BindableObject<Type> ColumnType { get; }

	/// <summary>Default value</summary>
	public BindableObject<string> DefaultValue { get; }


	/// <inheritdoc/>
	public CreateSqlScriptViewModel(AdminViewModel parent) : base(parent)
		{
		// Candidate tables are the loadable types in the entity assembly that have an interface
		// whose simple name is IEntity, minus four base or local types.
		Type[] tables = typeof(MELVIFENCounterparty).Assembly.GetLoadableTypes().Where(t => t.GetInterface("IEntity") != null).Except(new[] { typeof(IEntityWithLocalDBCache), typeof(Header), typeof(LocalMarketData), typeof(LocalTable) }).ToArray();

		Provider = new(eDatabaseProvider.SqlServer);
		ScriptType = new(eScriptType.AddColumn);
		Table = new(typeof(MELVIFENBond), tables.ToFrozenOrderedSet( ));
		// The Column choices are rebuilt from the property names of whichever type Table currently
		// holds.
		Column = new(() => string.Empty, () => GetAllProperties(Table.Value).ToFrozenOrderedSet( )) { IsEnabledFunc = ()=> ScriptType.Value==eScriptType.AddColumn  || ScriptType.Value==eScriptType.AddDefaultValue || ScriptType.Value==eScriptType.ChangeColumnType || ScriptType.Value==eScriptType.ChangeDefaultValue };
		Columns = new(() => string.Empty) { IsEnabledFunc = ()=> ScriptType.Value==eScriptType.AddIndex || ScriptType.Value==eScriptType.ChangePrimaryKey };
		ColumnType = new(typeof(string), FrozenOrderedSet.Create(typeof(bool), typeof(bool?), typeof(DateOnly), typeof(DateOnly?), typeof(DateTime), typeof(DateTime?), typeof(decimal), typeof(decimal?), typeof(int), typeof(int?), typeof(string))) { IsEnabledFunc = ()=> ScriptType.Value==eScriptType.AddColumn || ScriptType.Value==eScriptType.ChangeColumnType };
		DefaultValue = new(string.Empty) { IsEnabledFunc = ()=> ScriptType.Value==eScriptType.AddColumn || ScriptType.Value==eScriptType.AddDefaultValue || ScriptType.Value==eScriptType.ChangeDefaultValue };
		// Table comes ahead of Column here, and Column's choice list reads Table.Value.
		SetCalculationOrder(ScriptType, Table, Column, Columns, ColumnType, DefaultValue);
		}


	/// <inheritdoc/>
	protected override void Run( )
		{
		switch(ScriptType.Value)
			{
			case eScriptType.AddColumn:
				// ALTER TABLE goes on a line of its own, and the clause that follows is appended
				// to it.
				Output+=AlterTable( )+Environment.NewLine;
				// The trailing " NULL" is cut from the SQL type because nullability is chosen
				// below. For example, int? gives "INT NULL", which becomes "INT". With
				// DefaultValue 0 the clause then ends in "DEFAULT ('0') NOT NULL;".
				Output+="ADD ["+Column.Value+"] "+GetSQLType(ColumnType.Value).TrimEnd(" NULL", StringComparison.Ordinal);
				if(!string.IsNullOrEmpty(DefaultValue.Value))
					Output+=$" CONSTRAINT [DF_{GetTableName(isSimple: true)}_{Column.Value}] DEFAULT ('{DefaultValue.Value}') NOT NULL;"+Environment.NewLine;
				else
					Output+=" NULL;"+Environment.NewLine;

				break;

			case eScriptType.AddDefaultValue:
				// AddColumn, AddDefaultValue and ChangeDefaultValue all build the name
				// DF_{table}_{column} the same way, so a later change can drop a constraint that
				// an earlier script created.
				string settingName = $"[DF_{GetTableName(isSimple: true)}_{Column.Value}]";
				Output+=AlterTable( )+Environment.NewLine;
				Output+=$"ADD CONSTRAINT {settingName} DEFAULT ('{DefaultValue.Value}') FOR [{Column.Value}];"+Environment.NewLine;
				break;

			case eScriptType.AddIndex:
				// Columns "A, B" gives "[A] ASC, [B] ASC". The index name drops the spaces and
				// turns commas into underscores, which gives IX_{table}_A_B.
				string[] columns = Columns.Value.SplitAndTrim( ).Select(c => $"[{c}] ASC").ToArray( );
				Output+=$"CREATE NONCLUSTERED INDEX [IX_{GetTableName(isSimple: true)}_{Columns.Value.Replace(" ", "").Replace(',', '_')}] ON {GetTableName(isSimple: false)}({string.Join(", ", columns)});"+Environment.NewLine;
				break;
				
			case eScriptType.ChangeColumnType:
				Output+=AlterTable( )+Environment.NewLine;
				// Unlike AddColumn, this keeps the NULL suffix from GetSQLType, so int? produces
				// "ALTER COLUMN [c] INT NULL".
				Output+=$"ALTER COLUMN [{Column.Value}] {GetSQLType(ColumnType.Value)};"+Environment.NewLine;
				break;
				
			case eScriptType.ChangeDefaultValue:
				string text = $"[DF_{GetTableName(isSimple: true)}_{Column.Value}]";
				Output+=AlterTable( )+Environment.NewLine;
				// The old constraint is dropped before the new one is added because both use the
				// same name.
				Output+="DROP CONSTRAINT " + text + ";" + Environment.NewLine;
				Output+=AlterTable( )+Environment.NewLine;
				Output+=$"ADD CONSTRAINT {text} DEFAULT ('{DefaultValue.Value}') FOR [{Column.Value}];"+Environment.NewLine;
				break;
				
			case eScriptType.ChangePrimaryKey:
				Output+=AlterTable( )+Environment.NewLine;
				// The existing key is assumed to be named PK_{table}, and the replacement takes
				// that name again.
				Output+="DROP CONSTRAINT [PK_" + GetTableName(isSimple: true) + "]" + Environment.NewLine;
				string[] columnsNew = Columns.Value.SplitAndTrim( ).Select(c => $"[{c}]").ToArray( );
				Output+=AlterTable( )+Environment.NewLine;
				Output+=$"ADD CONSTRAINT [PK_{GetTableName(isSimple: true)}] PRIMARY KEY ({string.Join(", ", columnsNew)})"+Environment.NewLine;
				break;

			// For an unhandled script type, nothing is appended.
			default: return;
			}
		}



	/// <summary>
	/// The generic method needs T at compile time, so it is bound to the runtime Type by
	/// reflection. The type has to meet the IEntity and new() constraints, or MakeGenericMethod
	/// throws.
	/// </summary>
	private static IEnumerable<string> GetAllProperties(Type entityType) => (IEnumerable<string>) typeof(CreateSqlScriptViewModel).GetMethod(nameof(GetAllPropertiesGeneric), BindingFlags.Static | BindingFlags.NonPublic, [ ]).MakeGenericMethod(entityType).Invoke(null, [ ]);
	private static IEnumerable<string> GetAllPropertiesGeneric<T>( ) where T : IEntity, new( ) => new ScriptTable<T>( ).Accessors.Select(pa => pa.PropertyName);
	private string AlterTable( ) => "ALTER TABLE " + GetTableName(isSimple: false);
	private string GetTableName(bool isSimple)
		{
		// The same reflection step runs on every call, including each of the repeated calls Run
		// makes.
		string name = (string) GetType( ).GetMethod(nameof(GetTableNameGeneric), BindingFlags.Instance | BindingFlags.NonPublic, [ ]).MakeGenericMethod(Table.Value).Invoke(this, [ ]);
		// The simple form removes a leading "[dbo]." and the outer brackets, so "[dbo].[Bond]"
		// becomes "Bond". It is used inside constraint and index names.
		if(isSimple)
			name = name.TrimStart("[dbo].", StringComparison.Ordinal).TrimStart('[').TrimEnd(']');

		return name;
		}

	private string GetTableNameGeneric<T>( ) where T : IEntity, new( ) => ScriptTable<T>.GetTableName(Provider.Value);
	/// <summary>
	/// Each nullable type is checked separately because typeof(int?) is not equal to typeof(int).
	/// </summary>
	private static string GetSQLType(Type type)
		{
		if(type==typeof(bool))
			return "BIT";
		if(type==typeof(bool?))
			return "BIT NULL";
		if(type==typeof(DateTime))
			return "DATETIME";
		if(type==typeof(DateTime?))
			return "DATETIME NULL";
		if(type==typeof(DateOnly))
			return "DATE";
		if(type==typeof(DateOnly?))
			return "DATE NULL";
		if(type==typeof(decimal))
			return "NUMERIC (18, 6)";
		if(type==typeof(decimal?))
			return "NUMERIC (18, 6) NULL";
		if(type==typeof(int))
			return "INT";
		if(type==typeof(int?))
			return "INT NULL";

		// Any type not matched above, string included, maps to a nullable VARCHAR(50).
		return "VARCHAR (50) NULL";
		}




	/// <summary>Type of script</summary>
	public enum eScriptType
		{
		///<summary>Add a column</summary>
		AddColumn,

		///<summary>Add a default value</summary>
		AddDefaultValue,

		///<summary>Add an index</summary>
		AddIndex,

		///<summary>Change a column type</summary>
		ChangeColumnType,

		///<summary>Change a default value</summary>
		ChangeDefaultValue,

		///<summary>Change the primary key</summary>
		ChangePrimaryKey
		}

	}
