/*
 * Lists the equity closes that are missing from the store for business days between the start and
 * end dates, and lets the user contribute closes for the selected rows into a chosen market data
 * set. The parameterless Run builds an optional criterion from the name pattern and passes it to
 * the private Run. That method loads the stored fixings, narrows the equities, and adds empty
 * items for the dates that have no fixing. SetUsedEquitiesInFilter runs the same scan, limited to
 * the equities that appear in the current market's raw data. ContributeEQ_Spot saves the selected
 * closes and records a script when the save succeeds.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using MELVIFEN.Data;
using MELVIFEN.ViewModels.Internal;
using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

public sealed class MissingEquityFixingsViewModel : MissingSecurityFixingsViewModel
{
	public MissingEquityFixingsViewModel( ContainerViewModel parent ) : base( parent )
	{
		Filter                 = new FilterViewModel<Equity>( true );
		ContributeEQ_SpotCommand = CreateCommand( ContributeEQ_Spot, () => Items.Selection.Count != 0 );
		OverrideExistingData     = new BindableObject<bool>( false );
		TargetSet                = UserViewModel.Instance.CreateCloseSet( true );
		SetUsedEquitiesInFilterCommand = CreateCommand( SetUsedEquitiesInFilter );
	}

	[Property( TitleWidth = 40 )]
	public FilterViewModel<Equity> Filter { get; }

	[Command( Category = "ContributeEQ_Spot", Icon = eIcon.Contribute )]
	public AsyncRelayCommand ContributeEQ_SpotCommand { get; }

	[Property( Category = "ContributeEQ_Spot", ToolTip = "TargetMarketSet" )]
	public BindableObject<MELVIFENMarketDataSet> TargetSet { get; }

	[Property( Category = "ContributeEQ_Spot" )]
	public BindableObject<bool> OverrideExistingData { get; }

	[Command( Icon = eIcon.Add )]
	public AsyncRelayCommand SetUsedEquitiesInFilterCommand { get; }

	protected override IEnumerable<DateTime> GetFixingDatesFromRange( string security, string reference, DateTime startDate, DateTime endDate )
	{
		var eq = Equity.TryGet( security );
		// An unknown equity yields no expected dates, so it produces no missing rows.
		return eq == null ? [] : eq.Calendar.GetBusinessDays( startDate, endDate );
	}

	protected override void Run()
	{
		Items.Clear();
		CriteriaOperator? filter = null;

		// A bare "*" matches every name, so no criterion is built and fixings are loaded
		// unfiltered; any other pattern is passed as a query parameter.
		if ( NameLike.Value != "*" )
		{
			filter = CriteriaOperator.Parse( $"[{Col_Security}] like ?", NameLike.Value );
		}

		Run( filter );
	}

	private void Run( CriteriaOperator? filter, IReadOnlySet<string>? usedNames = null )
	{
		var existingFixings = LoadExistingFixings( filter );

		// The name pattern is also applied in memory. When usedNames is given, only equities whose
		// names are in that set are kept.
		var equities = Filter.ApplyFilter( Equity.All ).Where( eq => eq.Name.VbLike( NameLike.Value! ) )
			.Where( eq => usedNames == null || usedNames.Contains( eq.Name ) ).ToArray();
		// Progress counts equities, and it advances by one after each equity is scanned.
		Progress = CreateProgress( equities.Length );

		var missingItems = new List<Item>();

		foreach ( var equity in equities )
		{
			// Stored fixings are looked up by name and MIC, and the MIC is passed as the reference
			// for expected dates.
			missingItems.AddRange( AddMissingFixingsAsEmptyItems( equity.Name,
				equity.MIC,
				existingFixings[ ( equity.Name, equity.MIC ) ],
				GetFixingDatesFromRange( equity.Name, equity.MIC, StartDate.Date, EndDate.Date ) ) );

			Progress.IncrementProgress( 1 );
		}

		// Set replaces the grid contents in one step, after all equities have been scanned.
		Items.Set( missingItems );

		NotifyViewRefreshed();
	}

	protected override ILiveFeed? GetFeed( Item item, eProvider provider )
	{
		var equity = Equity.TryGet( item.Security );

		return equity == null ? null : LiveFeedFactory.CreateEquityClose( equity, provider );
	}

	[ExcludeFromCodeCoverage]
	private void ContributeEQ_Spot()
	{
		var cmds = new List<MELVIFENMarketData>();
		foreach ( var ocv in Items.Selection )
		{
			// Rows whose close is still NaN have nothing to contribute and are skipped.
			if ( !double.IsNaN( ocv.Close.Value ) )
			{
				var fixing = ocv.ToMELVIFENSecurityFixing( d => !double.IsNaN( d ) );
				// The invariant culture keeps the decimal separator a dot whatever the locale, so
				// a close of 12.5 is written as "12.5" and never as "12,5".
				var value  = $"Table;Spot|Equity;Spot|{fixing.Security};{fixing.Close?.ToString( System.Globalization.CultureInfo.InvariantCulture )}";

				var md = new MELVIFENMarketData
				         {
					         SuperSet     = TargetSet.Value.SuperSet,
					         Set_         = TargetSet.Value.Set_,
					         Date         = fixing.Date,
					         Type         = eMarketDataType.Equity,
					         Name         = fixing.Security,
					         Last_Update  = DateTime.UtcNow,
					         Data         = value,
					         CCY          = Equity.Get( fixing.Security ).Ccy.Name
				         };
				cmds.Add( md );
			}
		}

		// Without the override, a close already in the target set is kept rather than overwritten;
		// all the rows share the set and type, so date and name tell them apart.
		if ( !OverrideExistingData.Value )
		{
			var existing = Env.DataService.LoadFromStubs( cmds.ToArray() ).Select( md => ( md.Date, md.Name ) ).ToHashSet();
			cmds.RemoveAll( md => existing.Contains( ( md.Date, md.Name ) ) );
		}

		// The removal above can empty the batch. In that case a failed save reports no error.
		if ( Env.DataService.SaveData( cmds ) )
		{
			ScriptRecording.AppendToRecordingFile( ScriptMarketData.CreateScript( eScript.AddMarketData, cmds.ToArray() ), false );
			AddStatus( eSeverity.Information, MELVIFEN.Data.Properties.Resources.Contribution_succeeded );
		}
		else if ( cmds.Count != 0 )
		{
			AddStatus( eSeverity.Error, MELVIFEN.Data.Properties.Resources.Contribution_failed );
		}
	}

	private void SetUsedEquitiesInFilter()
	{
		// Only the names of raw market data entries of equity type are collected.
		var names = Parent.Context.CurrentMarket.GetAllRawMarketData()
			.Select( rmd => rmd.Id )
			.Where( id => id.Type == eMarketDataType.Equity )
			.Select( id => id.Name )
			.ToArray();
		// The In criterion limits the fixings that are loaded, and the same names as a set limit
		// the equities that are scanned.
		Run( new InOperator( Col_Security, names ), names.ToHashSet() );
	}
}
