/*
 * Builds a calibration grid that compares an HJM model's asset volatilities with market
 * at-the-money volatilities. Rows are regular expiry tenors, and columns are the selected
 * underlyings: FX pairs formed from the chosen currencies that have volatility, inflation indices,
 * and equities and commodities typed as comma-separated names. Changing any selection input flags
 * both recalibration and a grid rebuild. Changing the output choice flags a rebuild only when the
 * display format changes. Each cell is read from the model built for the market and is shown as
 * the model volatility, its difference from the market, or the ratio minus one.
 */
using System.ComponentModel;
using System.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels; 

[ViewModel(eViewModelCategory.Calibration, Title = "AssetVolatilities", ToolTip = "TT_HJMAssetCalibrationViewModel", Complexity = eDealComplexity.Option)]
public sealed class HJMAssetCalibrationViewModel : MDAnalysisViewModelHJM, IHasSeveralMeasures<HJMAssetCalibrationViewModel.eOutputType> {
    [HasDescription]
    public enum eOutputType {
        [Description(nameof(Resources.ModelLogNormalVol))]
        Volatility,
        [Description(nameof(Resources.TT_AbsoluteVolatilityError))]
        Absolute_Error,
        [Description(nameof(Resources.TT_RelativeVolatilityError))]
        Relative_Error
    }

    public BindableMulti<Currency> Currencies { get; }
    public BindableMulti<InflationIndex> InflationIndices { get; }
    /// <summary>
    /// Free-text list of equity names. The validator accepts the text only when every trimmed,
    /// non-empty entry resolves through Equity.TryGet, so an empty string is valid and adds no
    /// columns.
    /// </summary>
    public BindableObject<string> Equities { get; }
    public BindableObject<string> Commodities { get; }

    [Property("Output", Title = "Output")]
    public BindableObject<eOutputType> OutputType { get; }

    protected override eMDABehaviour Behaviour => eMDABehaviour.CanAddRows;

    public HJMAssetCalibrationViewModel(MarketDataAnalysisViewModel parent) : base(parent) {
        Doc = "DOC_HJMAssetCalibration";
        // CalculateCell turns each row key back into a tenor with Tenor.Parse, so the text
        // produced by ToString must stay parseable.
        _rows = [.. Period.RegularExpiries.Select(p => p.ToString())];

        OutputType                          =  new(eOutputType.Relative_Error);
        OutputType.ValueChanged             += OnOutputTypeChanged;

        MaxDate.ValueChanged                += SetRecalibrationRequired;
        ModelParams.RateCalibration.ValueChanged += SetRecalibrationRequired;

        // Defaults to EUR, GBP and USD, chosen from currencies that have volatility.
        // AllowEmptyArray accepts an empty selection, which simply yields no FX columns.
        Currencies = new BindableMulti<Currency>(() => [Currency.EUR, Currency.GBP, Currency.USD], () => Currency.AllWithVolatility)
                     { AllowEmptyArray = true };
        
        InflationIndices = new BindableMulti<InflationIndex>(() => [], () => InflationIndex.All)
                           { AllowEmptyArray = true };

        Equities = new BindableObject<string>(string.Empty) {
            IsValidFunc = s => s.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries).All(e => Equity.TryGet(e) is not null)
        };
        
        Commodities = new BindableObject<string>(string.Empty) {
            IsValidFunc = s => s.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries).All(e => Commodity.TryGet(e) is not null)
        };

        Currencies.ValueChanged     += SetRecalibrationAndRebuildGridRequired;
        InflationIndices.ValueChanged += SetRecalibrationAndRebuildGridRequired;
        Equities.ValueChanged       += SetRecalibrationAndRebuildGridRequired;
        Commodities.ValueChanged    += SetRecalibrationAndRebuildGridRequired;
        MaxDate.ValueChanged        += SetRecalibrationRequired;

        SetCalculationOrder(Color, Deal, ModelParams, MaxDate, Currencies, InflationIndices, Equities, Commodities, OutputType);
        // BuildGrid reads every input property above, so it can only run once all of them are
        // constructed.
        Grid = BuildGrid();
    }

    /// <summary>
    /// Relative errors use p2. Volatility and Absolute_Error share LogVol, which is why switching
    /// between those two needs no rebuild.
    /// </summary>
    public eFormat GetFormat(eOutputType outputType) =>
        outputType is eOutputType.Relative_Error
            ? eFormat.p2
            : eFormat.LogVol;

    protected override DataTable BuildGrid() {
        Format = GetFormat(OutputType.Value);
        var currencies = Currencies.Value;
        var volCurrencies = new List<string>();
        
        // Pairs are taken with i < j, so each unordered pair is tried once with no self pairs. For
        // EUR, GBP, USD the candidates are (EUR,GBP), (EUR,USD) and (GBP,USD), and only those with
        // volatility become columns.
        for (var i = 0; i < currencies.Length; i++)
            for (var j = (i + 1); j < currencies.Length; j++) {
                var fx = FX.Get(currencies[i], currencies[j]);
                if (fx.HasVolatility)
                    volCurrencies.Add(fx.Name);
            }

        foreach (var inflationIndex in InflationIndices.Value)
            volCurrencies.Add(inflationIndex.Name);
        
        // Names that TryGet cannot resolve come back null and are dropped, so a bad entry costs a
        // column rather than failing the build.
        foreach (var equity in from equity in Equities.Value.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries).Select(Equity.TryGet)
                 where equity is not null
                 select equity)
            volCurrencies.Add(equity.Name);
        
        foreach (var commodity in from commodity in Commodities.Value.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries).Select(Commodity.TryGet) where commodity is not null select commodity)
            volCurrencies.Add(commodity.Name);
    
        // Column titles are underlying names, and CalculateCell resolves each one back with
        // UnderlyingBase.Get.
        return BuildGrid("Expiry", typeof(string), volCurrencies, null);
    }

    public override double CalculateCell(object row, string column, Market market, PricingParams pricingParams, object param) =>
        CalculateCell(OutputType.Value, row, column, market, pricingParams, param);
    
    public double CalculateCell(eOutputType measure, object row, string column, Market market, PricingParams pricingParams, object param) {
        // Both values come from the model built for this market, so a cell reflects that market's
        // calibration.
        var model = _model[market];
        double impliedVolatility, marketVolatility;
        var tenor = Tenor.Parse((string)row);
        var und = UnderlyingBase.Get(column);
        // Inflation indices use the CPI volatility surface and the index's own currency. Every
        // other column is cast to AssetUnderlyingBase, which throws InvalidCastException for any
        // other underlying type.
        if (und is InflationIndex ii) {
            var pvs = market.GetCPIVolatility(ii);
            var expiryDate = pvs.GetTenorDate(tenor);
            var spotDate = ii.GetSpotDate(expiryDate);
            impliedVolatility = model.GetAssetVolatility<double>(model.ValueDate, expiryDate, ii, ii.Ccy, spotDate).GetDeterministic();
            marketVolatility = pvs.GetAtmVolatility(expiryDate);
        }
        else {
            var aub = (AssetUnderlyingBase)und;
            // The expiry is rolled from the market's pricing date, while the model volatility is
            // measured from the model's value date up to that expiry.
            var expiryDate = aub.GetExpiryDate(market.PricingDate, tenor);
            var spotDate = aub.GetSpotDate(expiryDate);
            impliedVolatility = model.GetAssetVolatility<double>(model.ValueDate, expiryDate, aub.Asset, aub.DOM, spotDate).GetDeterministic();
            marketVolatility = market.GetAssetVolatility(aub).GetSmile(expiryDate).GetAtmVolatility();
        }

        // Starting at zero means an enum value outside the three cases returns 0.
        var res = 0.0;
        switch (measure) {
            case eOutputType.Volatility:     res = impliedVolatility;                         break;
            case eOutputType.Absolute_Error: res = impliedVolatility - marketVolatility;      break;
            // Example: a model volatility of 0.22 against a market of 0.20 gives 0.22 / 0.20 − 1 =
            // 0.10. A zero market volatility yields an infinite or NaN result under double
            // arithmetic.
            case eOutputType.Relative_Error: res = impliedVolatility / marketVolatility - 1d; break;
        }
        return res;
    }

    /// <summary>
    /// Yields the currencies themselves rather than the FX pairs built from them. OfType drops the
    /// nulls left by unresolved names.
    /// </summary>
    protected override IEnumerable<IAsset> GetAssets()
    {
        foreach (var ccy in Currencies.Value)
            yield return ccy;

        foreach (var inflationIndex in InflationIndices.Value)
            yield return inflationIndex;
        
        foreach (var equity in Equities.Value.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries).Select(Equity.TryGet).OfType<Equity>())
            yield return equity;
        
        foreach (var commodity in Commodities.Value.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries).Select(Commodity.TryGet).OfType<Commodity>())
            yield return commodity;
    }
    
    /// <summary>
    /// Only a format change forces a rebuild, because the cell values are recomputed anyway.
    /// </summary>
    private void OnOutputTypeChanged(object s, EventArgs e) {
        if (Format != GetFormat(OutputType.Value))
            _rebuildGridRequired = true;
    }
}
