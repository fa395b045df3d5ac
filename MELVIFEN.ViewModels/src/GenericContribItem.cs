/*
 * Base for one contributed market-data row that owns a set of live feeds. Its Source is recomputed
 * from the parent's sources and provider, and a change to it triggers UpdateLiveFeeds. Deserialize
 * loads base state and then calls Build(true) to recreate the feeds. Start, Stop, error reporting
 * and disposal all run over whatever GetFeeds returns. When a value changes and the parent is
 * enabled, exceeding the threshold makes the parent contribute.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;

namespace MELVIFEN.ViewModels
{  
    #region Generic
    public abstract class GenericContribItem : ViewModelBase, ICloneable, IDisposable, IDataErrorInfo
    {
        [Column(IsBrowsable = false)]
        public IGenericContribViewModel Parent { get; }

        [Column(ToolTip = "TT_FeedSource")]
        public BindableObject<string> Source { get; }

        [Column(IsBrowsable = false)]
        public bool Use => Parent.IsSelected(this);

        protected GenericContribItem(IGenericContribViewModel parent) : base()
        {
            Parent = parent;
            // The lambda reads Parent each time it is evaluated, so Parent must be assigned before
            // this line.
            Source = new BindableObject<string>(() => Parent.Parent_.Sources.GetSource(Parent.Provider.Value, GetMarketDataItemExtended()));
            // Subclasses can override UpdateLiveFeeds to rebuild their feeds whenever the source
            // changes.
            Source.ValueChanged += (s, e) => UpdateLiveFeeds(false);
        }
    
        public virtual void UpdateLiveFeeds(bool calculateValue) => Source.Refresh(true);
        public void Start() { foreach (var feed in GetFeeds()) feed.Start(); }
        public void Stop()  { foreach (var feed in GetFeeds()) feed.Stop(); } 
        public override void Deserialize(System.Xml.Linq.XElement xml)
        {
            base.Deserialize(xml);
            // Build runs after base deserialization so it works from the loaded state.
            Build(true);
        }
        protected abstract void Build(bool calculateValue);
        public virtual bool RequiresContribution()
        { 
            var t = (decimal)Parent.Threshold;
            // A threshold of zero or less disables auto-contribution. The && chain stops before
            // querying feeds when the row is not used. For example, with threshold 0.5, one feed
            // exceeding 0.5 is enough.
            return Parent.AutoContribute.Value && t > 0 && Use && GetFeeds().Any(feed => feed.ExceedsThreshold(t));
        }
        protected virtual void Value_ValueChanged(object sender, EventArgs e) => Tools.ExecuteSafely(() => 
        { 
            // Exceptions are absorbed by ExecuteSafely, and nothing happens unless the parent
            // status is Enabled.
            if(Parent.Status == eStatus.Enabled && RequiresContribution())//DO NOT recalculate imeediately
                Parent.Contribute(false);
        });
        public IEnumerable<string> GetTickers() => GetFeeds().Select(f => f.LiveFeed).OfType<ILiveFeed>().SelectMany(lf => lf.GetTickers());
        /// <summary>
        /// Falls back to "XCCY" when the parent has no currency.
        /// </summary>
        protected virtual MarketDataItemExtended GetMarketDataItemExtended() => new MarketDataItemExtended() { Type = Parent.MarketDataId.Type, Name = Parent.MarketDataId.Name, Ccy = Parent.Ccy?.Name ?? "XCCY" };
        public abstract Task<Dictionary<DateTime, object[]>> GetHistoricalDataAsync(MELVIFENMarketDataSet set, DateTime startDate, DateTime endDate);
        public abstract Dictionary<DateTime, object[]> GetHistoricalData(MELVIFENMarketDataSet set, DateTime startDate, DateTime endDate, IReadOnlyDictionary<FeedHistoryKey, double> data);
        protected abstract GenericContribItem Copy();
        /// <summary>
        /// Sealed, so both Clone paths always go through Copy.
        /// </summary>
        public sealed override GenericContribItem Clone() => Copy();
        object ICloneable.Clone() => Copy();
        public abstract void UpdateLast(); 
        public abstract IEnumerable<LiveFeedViewModel> GetFeeds();
        public abstract string ToSimpleString();

        [Column(IsBrowsable = false)]
        public virtual string Error => string.Empty;
        [Column(IsBrowsable = false)]
        public virtual string this[string columnName] => string.Empty;

        [Column(IsBrowsable = false)]
        public string Errors
        {
            get 
            {
                // The item's own error takes precedence over feed errors.
                if (!string.IsNullOrEmpty(Error)) return Error;
                var feeds = GetFeeds().ToArray();
                if (feeds.All(v => string.IsNullOrEmpty(v.Error))) return null;
                // Feed errors "A", "" and "B" give "A,B". When no feed has an error, the method
                // returns null rather than an empty string.
                return string.Join(",", feeds.Select(v => v.Error).Where(s => !string.IsNullOrEmpty(s))); 
            }
        }

        [Column(IsBrowsable = false)]
        public eFeedError ErrorType => (!string.IsNullOrEmpty(Error) ? eFeedError.AnyError : eFeedError.None) | GetFeeds().Select(f => f.ErrorType).Aggregate(eFeedError.None, (a, b) => a | b);

        

        public virtual MarketDataItem GetMarketDataItem(string column) => null;

        #region IDisposable Support
        public void Dispose()
        {
            // Feeds are stopped before they are disposed.
            Stop();
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) foreach (var feed in GetFeeds()) feed.Dispose();
        }
        /// <summary>
        /// The finalizer passes false, so feeds are never touched during finalization.
        /// </summary>
        ~GenericContribItem() => Dispose(false); 
        #endregion
    }
    #endregion
}
