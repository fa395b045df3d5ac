/*
 * A smile chart line keyed by strike. For each market the line selects, PreCalculateSeries builds
 * a smile for one currency, expiry, underlying and vol model. RefreshItem then turns those smiles
 * into the chosen output at each strike. Taking the first market's value minus the others gives
 * the difference against a comparison market. It also states which market data the line needs and
 * where its market definitions come from.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

public sealed class SmileLineViewModel : LineViewModel<double>, IMarketLine {
    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    public Currency Ccy { get; set; }
    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    public Tenor Expiry { get; set; }
    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    public Period Underlying { get; set; }
    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    public eVolModel VolModel { get; set; }

    private Smile[] _smiles = [];

    public SmileLineViewModel(SmileChartViewModel parent) : base(parent) => PointLabelPattern = "Forward: {A:P3}";

    public SmileLineViewModel(Currency ccy, Tenor expiry, Period underlying, eVolModel volModel, eFormat stringFormat, SmileChartViewModel parent) : base(stringFormat, "Base", false, parent) {
        Ccy = ccy;
        Expiry = expiry;
        Underlying = underlying;
        VolModel = volModel;
        // The point label uses the line's own number format, so the forward label matches the
        // values.
        PointLabelPattern = "Forward: {A:" + stringFormat.GetFormat(true) + "}";
        PostInit();
    }

    internal override string GetDefaultTitle() => string.Join(" ", Ccy, Expiry, Underlying, VolModel);

    public IEnumerable<MarketDefinitionViewModel> GetMarketDefinitions()
        => ((SmileChartViewModel)Parent_).Parent_.GetMarketDefinitions(MarketName.Value, SubtractBase.Value);

    public IEnumerable<MarketDataId> GetRequiredMarketData(Market market) {
        // The currency's IR volatility is the only market data a smile line declares.
        yield return Ccy.IRVolatilityId;
    }

    protected override void PreCalculateSeries() {
        var markets = ((SmileChartViewModel)Parent_).Parent_.GetMarkets(MarketName.Value, SubtractBase.Value);
        // One smile is built per market, in the order GetMarkets returns them. RefreshItem treats
        // index 0 as the base.
        _smiles = new Smile[markets.Length];
        for (int i = 0; i < markets.Length;i++ ) {
            var m = markets[i];
            var vol = m.GetIRVolatility(Ccy);
            // The instrument's price is implied from the market, and the smile is then built
            // around that price at the swaption expiry derived from the pricing date.
            var price = vol.GetInstrument(Expiry, Underlying).Imply(m);
            var expiry = Ccy.GetSwaptionUnderlying(Underlying, m).GetSwaptionExpiry(m.PricingDate, Expiry);
            _smiles[i] = vol.CreateSmile(price, expiry, Underlying, VolModel);
        }
        // MainPoints marks one point, the first smile's forward. At least one market is needed
        // here.
        MainPoints = new Dictionary<double, double> { { _smiles[0].Forward, RefreshItem(_smiles[0].Forward) } };
    }

    protected override double RefreshItem(double k) {
        // The first smile adds with +1 and every later smile with -1. For example, log vols of
        // 0.20 and 0.18 give 0.02.
        double value = 0, multiplier = 1;
        foreach (var smile in _smiles) {
            // The output type is read from the chart for each smile. A value not matched by any
            // case adds nothing, and a single smile with such a value returns 0.
            switch (((SmileChartViewModel)Parent_).Output.Value) {
                case eDistributionType.LogVol:
                    value += multiplier * smile.GetVolatility(eVolType.Log, k);
                    break;
                case eDistributionType.NormalVol:
                    value += multiplier * smile.GetVolatility(eVolType.Norm, k);
                    break;
                case eDistributionType.ShiftedVol:
                    value += multiplier * smile.GetVolatility(eVolType.ShiftedLog, k);
                    break;
                case eDistributionType.Density:
                    value += multiplier * smile.Density(k, 5e-05);
                    break;
                case eDistributionType.Distribution:
                    value += multiplier * smile.CDF(k);
                    break;
            }
            multiplier = -1;
        }

        return value;
    }

}
