/*
 * Contracts for portfolio result screens. The base interface exposes untyped results, status text,
 * an item count, pivots, pricing parameters, and export into a ClosedXML workbook by field choice.
 * The dual interfaces add a second, aggregate result set with its own pivots, granularity, field
 * group info and refresh event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using static MELVIFEN.ViewModels.PtfViewAggregationViewModel;


namespace MELVIFEN.ViewModels;

public interface IPortfolioViewModelBase : IDockable
{
    IEnumerable<PortfolioResultItem> Results_ { get; }
    Observable<string> Status2 { get; }

    PricingParams GetPricingParams();
    void ExportToExcel(ClosedXML.Excel.IXLWorkbook wb, eFieldChoice fieldChoice);
    Observable<double> ItemsCount { get; }
    List<PivotViewModel> Pivots { get; }

}
/// <summary>
/// Covariant in T, so a view typed for a derived result type can be used as one typed for
/// PortfolioResultItem.
/// </summary>
public interface IPortfolioViewModelBase<out T> : IPortfolioViewModelBase, IDockable 
    where T : PortfolioResultItem
{
    IEnumerable<T> Results__ { get;}  
}


public interface IPortfolioViewModelNonLinearSingle
{
    BindableObject<eDealGranularity> Granularity { get; }
}

public interface IPortfolioViewModelDual
{
    BindableObject<eDealGranularity> Granularity { get; }
    IEnumerable<PortfolioAggregateItem> GlobalResults_ { get; }
    List<PivotViewModel> AggregatePivots { get; }
    List<PivotViewModel> GetAggregatePivots();

    void NotifyAggregateViewRefreshed();
    FieldGroupInfo GetAggregateDataFieldGroupInfo(string fieldsType);
    Type AggregateUnderlyingType { get; }
    PortfolioAggregateItem[] GetGlobalResultsToDisplay();
    event EventHandler AggregateViewRefreshed;
    bool IsAggregateActivePivotTable { get; set; }
    eDealGranularity LastComputedInterimGranularity { get; }

}
/// <summary>
/// Covariant in the same way as the base generic interface, typing the aggregate results as U.
/// </summary>
public interface IPortfolioViewModelDual<out U> : IPortfolioViewModelDual where U : PortfolioResultItem
{
    IEnumerable<U> GlobalResults__ { get; }
}
