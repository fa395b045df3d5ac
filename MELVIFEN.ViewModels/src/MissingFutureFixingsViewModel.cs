/*
 * Lists the future closes that are missing from the store for the selected families, for the
 * nearest NbNextFutures contracts on each day in the date range. Run collects future types by
 * family flag and name pattern and expands each type, day by day, into the front contract plus the
 * contracts that follow it. It then groups the rows by symbol and contract, drops quotation
 * holidays, queries the stored fixings once per group, and adds items for the days that have none.
 * GetFixingDatesFromRange and GetFeed rebuild the future from its symbol and its tenor reference.
 */
using System.Collections.Immutable;
using MELVIFEN.Data;
using MELVIFEN.ViewModels.Internal;
using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

public sealed class MissingFutureFixingsViewModel : MissingSecurityFixingsViewModel
{
	public MissingFutureFixingsViewModel( ContainerViewModel parent ) : base( parent )
	{
		Families       = new BindableObject<eFutureFamily>( eFutureFamily.All );
		// A minimum of 1 guarantees that at least the front contract is checked.
		NbNextFutures  = new BindableNumeric<int>( 2 ) { MinValue = 1 };
	}

	public BindableObject<eFutureFamily> Families { get; }

	public BindableNumeric<int>  NbNextFutures  { get; }

	protected override IEnumerable<DateTime> GetFixingDatesFromRange( string security, string reference, DateTime startDate, DateTime endDate ) =>
		StaticData.CreateFuture( security, FutureTenor.Parse( reference ) ).QuotationCalendar.GetBusinessDays( startDate, endDate );

	protected override void Run()
	{
		Items.Clear();

		var futures = new List<IFutureType>();

		// Families is tested flag by flag, and each set flag adds that family's types that match
		// the name pattern.
		if ( Families.Value.HasFlag( eFutureFamily.STIR ) )
		{
			futures.AddRange( StaticData.GetAllShortFutureTypes().Where( s => s.Name.VbLike( NameLike.Value! ) ) );
		}

		if ( Families.Value.HasFlag( eFutureFamily.Bond ) )
		{
			futures.AddRange( StaticData.GetAllBondFutureTypes().Where( s => s.Name.VbLike( NameLike.Value! ) ) );
		}

		if ( Families.Value.HasFlag( eFutureFamily.FX ) )
		{
			futures.AddRange( StaticData.GetAllFxFutureTypes().Where( s => s.Name.VbLike( NameLike.Value! ) ) );
		}

		if ( Families.Value.HasFlag( eFutureFamily.Equity ) )
		{
			// Only equity futures with an index underlying are included.
			futures.AddRange( StaticData.GetAllEquityFutureTypes().Where( f => f.UnderlyingType == eEquityFutureType.Index ).Where( s => s.Name.VbLike( NameLike.Value! ) ) );
		}

		if ( Families.Value.HasFlag( eFutureFamily.Commodity ) )
		{
			futures.AddRange( StaticData.GetAllCommodityFutureTypes().Where( s => s.Name.VbLike( NameLike.Value! ) ) );
		}

		if ( Families.Value.HasFlag( eFutureFamily.CryptoCurrency ) )
		{
			futures.AddRange( StaticData.GetAllCryptoFutureTypes().Where( s => s.Name.VbLike( NameLike.Value! ) ) );
		}

		if ( Families.Value.HasFlag( eFutureFamily.DeliverableSwap ) )
		{
			futures.AddRange( StaticData.GetAllDeliverableSwapFutureTypes().Where( s => s.Name.VbLike( NameLike.Value! ) ) );
		}

		var allItems = new List<Item>();
		foreach ( var future in futures )
		{
			// Every calendar day is expanded, weekends included. Holidays are removed later, per
			// contract.
			for ( var d = StartDate.Date; d <= EndDate.Date; d = d.AddDays( 1 ) )
			{
				if ( future is MELVIFENCommodityFutureType cofType )
				{
					var comm   = Commodity.Get( future.Name );
					// Commodity futures find their front contract with their own expiry rule and
					// calendar. Their contract month letters are mapped through eFutureMonth to
					// eMonth.
					var month = FutureTenor.GetNextFuture( d,
						ym => ym.ParseRule( cofType.FutureExpiryRule, Calendar.Get( cofType.Calendar ) ),
						cofType.Contracts.ToArray().Select<char, eMonth>( c => (eMonth)(int)Enum<eFutureMonth>.Parse( c.ToString() ) ).ToImmutableArray(),
						true );
					allItems.Add( new Item( future.Name, month, d ) );
					// The loop starts at 1, so each day gets NbNextFutures rows in all; a value of
					// 2 gives the front contract plus one more.
					for ( var i = 1; i < NbNextFutures.Value; i++ )
					{
						month = month.GetNextFuture( comm.Contracts.Value );
						allItems.Add( new Item( future.Name, month, d ) );
					}
				}
				else
				{
					// Non-commodity futures use the quarterly schedule for both the front contract
					// and the contracts that follow.
					var month = FutureTenor.GetNextFuture( d, eSchedule.Quarterly, null, false );
					allItems.Add( new Item( future.Name, month, d ) );
					for ( var i = 1; i < NbNextFutures.Value; i++ )
					{
						month = month.GetNextFuture( FutureTenor.QuarterlyMonths  );
						allItems.Add( new Item( future.Name, month, d ) );
					}
				}
			}
		}

		// Progress counts rows rather than groups. Each group advances it by its row count, so the
		// total is reached either way.
		Progress = CreateProgress( allItems.Count );

		// Grouping by symbol and contract means one store query per contract instead of one per
		// day.
		foreach ( var gItem in allItems.GroupBy( i => ( i.Security, i.Ref ) ) )
		{
			var symbol              = gItem.Key.Security;
			var futureMonth         = FutureTenor.Parse( gItem.Key.Ref );

			var future = StaticData.CreateFuture( symbol, futureMonth );

			var filter = new Func<DateTime, bool>( d => !future.QuotationCalendar.IsHoliday( d ) );

			var historicalExpectedDates = gItem.Select( e => e.Date ).Where( filter ).ToArray();

			// When every day in a group is a holiday, the query is skipped but progress still
			// advances.
			if ( historicalExpectedDates.Length == 0 )
			{
				Progress.IncrementProgress( gItem.Count() );
				continue;
			}

			// The query is bounded by the earliest and latest expected dates. Any stored dates
			// between them that are not expected do no harm, because only expected dates are
			// checked.
			var cmi = CriteriaOperator.And(
				new BinaryOperator( Col_Security, symbol ),
				new BinaryOperator( "Ref", futureMonth.LongName ),
				new BinaryOperator( Col_Date, historicalExpectedDates.Min(), BinaryOperatorType.GreaterOrEqual ),
				new BinaryOperator( Col_Date, historicalExpectedDates.Max(), BinaryOperatorType.LessOrEqual ) );

			var historicalFixingDates = Env.DataService.GetFilteredStubData<MELVIFENSecurityFixing>( cmi ).Select( fc => fc.Date ).ToHashSet();

			var missingValuesDates = new List<Item>();
			for ( var i = 0; i < historicalExpectedDates.Length; i++ )
			{
				if ( !historicalFixingDates.Contains( historicalExpectedDates[ i ] ) )
				{
					missingValuesDates.Add( new Item( symbol, futureMonth, historicalExpectedDates[ i ] ) );
				}
			}

			// Rows are appended group by group, so the grid fills in as the scan proceeds.
			Items.AddRange( missingValuesDates );
			Progress.IncrementProgress( gItem.Count() );
		}

		NotifyViewRefreshed();
	}

	protected override ILiveFeed GetFeed( Item item, eProvider provider ) =>
		LiveFeedFactory.CreateFutureClose( item.Security, FutureTenor.Parse( item.Ref ), provider );
}
