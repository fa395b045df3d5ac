/*
 * Base view model for a blotter of deal input masks of type T. It keeps a lazily captured market
 * snapshot and a collection whose items can be added, removed or duplicated. Calculating
 * re-captures the snapshot, then pushes it into each selected item and refreshes that item.
 */
using MELVIFEN;
using MELVIFEN.Data;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace MELVIFEN.ViewModels;
public abstract class ExoticBlotterViewModelBase<T> : DockableViewModel, IBlotterViewModel
    where T : DealInputMaskViewModel
{
    Lazy<Market> _synchronizedMarket;
    public Market SynchronizedMarket => _synchronizedMarket.Value;
    Lazy<Market> CreateSynchronizeMarket() => new(() => Parent!.Context.CurrentMarket);
    /// <summary>
    /// Replacing the Lazy defers reading the parent's current market until SynchronizedMarket is
    /// next read, so every item refreshed in one calculation gets the same snapshot.
    /// </summary>
    public void SynchronizeMarket() => _synchronizedMarket = CreateSynchronizeMarket();

    public ExoticBlotterViewModelBase(ContainerViewModel parent) : base(parent)
    {
        _synchronizedMarket = CreateSynchronizeMarket();
        Items = new(eAction.Add | eAction.Remove | eAction.Duplicate, eBehaviour.AllowMultipleSelection | eBehaviour.AddToSelection, 
            () => {
                // T needs a constructor taking the parent context, or adding an item fails at run
                // time.
                var newItem = (T)Activator.CreateInstance(typeof(T), Parent!.Context)!;
                return newItem;
            }, this);
            CalculateCommand = CreateCommand(Calculate, () => Items.Selection.Count != 0);
    }

    [SerializeIf(eSerializationCondition.Never)]
    public Collection<T> Items { get; }

    [Command(Category = "WithSelection", CheckStatus = true, Icon = eIcon.Refresh)]
    public AsyncRelayCommand CalculateCommand { get; }
    void Calculate()
    {
        SynchronizeMarket();
        foreach (var e in Items.Selection)
        {
            e.SynchronizeMarket(SynchronizedMarket);
            e.Refresh();
        }
    }
    


    public sealed override void CheckStatus()
    {
        // Clearing first makes each check rebuild the list instead of appending to it.
        StatusItems.Clear();
        // Required market data is gathered from all items, not just the selected ones.
        MarketStatusViewModelBase.CheckStatus(this, SynchronizedMarket, Items.SelectMany(_ => _.GetRequiredMarketData()), true);
    }
}
