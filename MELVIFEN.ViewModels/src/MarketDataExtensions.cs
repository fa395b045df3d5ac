/*
 * Decides which market data items have analysis views, builds those views for one item, and places
 * them in a market data analysis window. An OpenMarketDataAnalysis overload finds the latest
 * window whose base market matches, or prepares a new one, and hands over to FillMDA. FillMDA
 * pulls views lazily from GetMDAs, labels grids with the market they are calculated on, skips
 * views whose complete serialization matches a child of the same type already in the window, and
 * gives live charts a line for a non-base market. The window's last ForwardChartViewModel is
 * shared state: GetMDAs adds forward lines to it when one exists and creates and yields one only
 * when none does.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.ViewModels;

using static StaticData;

using MDAnalysisChart = IChartViewModel;

public static class MarketDataExtensions
{
    /// <summary>
    /// True when GetMDAs can build views for the id: a fixed list of types always qualifies, two
    /// types qualify only for certain names, and every other type yields none.
    /// </summary>
    public static bool HasMDAs(this MarketDataId id)
    {
        switch (id.Type)
        {
            case eMarketDataType.YieldCurve:
            case eMarketDataType.BondReference:
            case eMarketDataType.FxVolatility:
            case eMarketDataType.AssetVolatility:
            case eMarketDataType.InflationVolatility:
            case eMarketDataType.YOYVolatility:
            case eMarketDataType.BaseCorrelation:
            case eMarketDataType.InflationIndex:
            case eMarketDataType.CryptoForwards:
            case eMarketDataType.CryptoVolatility:
            case eMarketDataType.AssetForwards:
            case eMarketDataType.CDS:
            case eMarketDataType.Dividend:
            case eMarketDataType.EquityVolatility:
            case eMarketDataType.FXSpots:
            case eMarketDataType.Swaption:
            case eMarketDataType.CFStraddle:
                return true;
            // FutureRolls qualify only when the name resolves to a short future type, and
            // CapSLVols only when the name is a known currency; GetMDAs repeats both checks before
            // building.
            case eMarketDataType.FutureRolls:
                return id.Name.TryGetShortFutureType() is not null;
            case eMarketDataType.CapSLVols:
                return Currency.TryGet(id.Name) is not null;
            default:
                return false;
        }
    }

    /// <summary>
    /// Opens the analysis of id for a market definition, which may be a customized scenario. A
    /// customized definition is analysed as an additional market of a window whose base is the same
    /// set (and date) without the customizations.
    /// </summary>
    public static void OpenMarketDataAnalysis(this MarketDataId id, MarketDefinitionViewModel marketDef, MainViewModel context)
    {
        var baseMarketDef = marketDef;
        // The base is rebuilt from only the set and, for a non-live set, the pricing date, so
        // windows are matched on the uncustomized market.
        if (marketDef.IsCustomized)
        {
            baseMarketDef = new MarketDefinitionViewModel(context);
            var marketId = marketDef.MarketId;
            baseMarketDef.Set.Value = marketId.Set;
            if (!marketId.Set.IsLive)
                baseMarketDef.PricingDate.Value = marketId.Date;
            // A nameless scenario is called "Scenario", the name FillMDA later finds through
            // AdditionalMarkets.
            marketDef.Name ??= "Scenario";
        }
        var market = baseMarketDef.ToMarketDefinition();
        // LastOrDefault picks the most recently added matching window when several exist.
        var existingContainer = context.Containers.OfType<MarketDataAnalysisViewModel>().Where(e => e.MarketDef.ToMarketDefinition().Equals(market)).LastOrDefault();
        var container = existingContainer ?? new MarketDataAnalysisViewModel(context);
        // A fresh window is reset before the base is copied in; it is only added to the main view
        // by FillMDA, and only when it receives a view.
        if (existingContainer is null)
        {
            container.MarketDef.ResetCommand.ExecuteSync();
            container.MarketDef.CopyFrom(baseMarketDef, true);
        }
        // Only a customized definition differs from the base here; it is added as an additional
        // market unless one with an equal definition is already present, in which case that one's
        // name is used.
        if (baseMarketDef != marketDef)
        {
            var mdefEx = marketDef.ToMarketDefinition();
            if (container.AdditionalMarkets.Items.FirstOrDefault(e => e.ToMarketDefinition().Equals(mdefEx)) is null)
                container.AdditionalMarkets.Items.Add(marketDef);
        }
        FillMDA(id, context, existingContainer, container, marketDef);
    }

    /// <summary>
    /// Opens the analysis of id for an already built market, matching windows on its definition; a
    /// new window takes only the market's set and the date part of its id's date.
    /// </summary>
    public static void OpenMarketDataAnalysis(this MarketDataId id, Market market, MainViewModel context)
    {
        var existingContainer = context.Containers.OfType<MarketDataAnalysisViewModel>().Where(e => e.MarketDef.ToMarketDefinition().Equals(market.Definition)).LastOrDefault();
        var container = existingContainer ?? new MarketDataAnalysisViewModel(context);
        if (existingContainer is null)
        {
            container.MarketDef.Set.Value = market.Id.Set;
            container.MarketDef.MarketDate.Value = market.Id.Date.Date;
        }
        // The window's own definition is passed, so the views are labelled with the market FillMDA
        // finds for it.
        FillMDA(id, context, existingContainer, container, container.MarketDef);
    }

    /// <summary>
    /// Adds the views GetMDAs builds for id to the container, labelled with the market named for
    /// marketDef, and adds the container to the main view when it is new and received at least one
    /// view.
    /// </summary>
    private static void FillMDA(MarketDataId id, MainViewModel context, MarketDataAnalysisViewModel? existingContainer, MarketDataAnalysisViewModel container, MarketDefinitionViewModel marketDef)
    {
        // Stays true until a view is added to a new container, so a new container receiving no
        // view is never shown.
        var added = true;
        var mkt = marketDef.ToMarketDefinition();
        var marketName = "Base";
        // "Base" unless additional markets exist and marketDef differs from the container's base,
        // in which case the first additional market with an equal definition names it; with no
        // such match it falls back to "Base".
        if (container.AdditionalMarkets.Items.Count > 0 && !mkt.Equals(container.MarketDef.ToMarketDefinition()))
        {
            marketName = container.AdditionalMarkets.Items.FirstOrDefault(e => e.ToMarketDefinition().Equals(mkt))?.Name ?? "Base";
        }
        var market = MarketFactory.GetMarket(mkt);
        var liveCharts = new List<MDAnalysisChart>();
        // GetMDAs is lazy: each view is added before the generator resumes, so the forward lines
        // it adds after yielding a new chart go onto a chart already in the container.
        foreach (var mda in id.GetMDAs(market, container))
        {
            // Grids take the market name; charts that are not grids are kept for the extra line
            // below. An existing forward chart that GetMDAs only adds a line to is not yielded, so
            // it is not kept.
            if (mda is MDAnalysisViewModelBase mdaViewModelBase)
                mdaViewModelBase.MarketName.Value = marketName;
            else if (mda is MDAnalysisChart chartViewModel)
                liveCharts.Add(chartViewModel);
            if (existingContainer is null)
            {
                added = false;
                container.AddChild(mda);
            }
            else
            {
                // Set true when an existing child of the same type serializes identically at the
                // complete level, and only then is the new view left out; a null serialization
                // equals another null.
                var addMda = false;
                var existingSimilarMdas = container.Children.Where(d => d.GetType() == mda.GetType()).ToArray();
                if (existingSimilarMdas.Length > 0)
                {
                    var mdaString = mda.Serialize("mda", eSerializationLevel.Complete)?.ToString();
                    foreach (var mdaExisting in existingSimilarMdas)
                    {
                        var mdaExistingString = mdaExisting.Serialize("mda", eSerializationLevel.Complete)?.ToString();
                        if (mdaExistingString == mdaString)
                        {
                            addMda = true;
                            break;
                        }
                    }
                }
                if (!addMda)
                {
                    container.AddChild(mda);
                }
            }
        }
        // For a non-base market, each kept chart whose last line is on "Base" gets a copy of that
        // line on the new market in the chart's next colour; a chart with no lines or whose last
        // line is already on another market is left as is.
        if (marketName != "Base")
        {
            foreach (var chart in liveCharts)
            {
                var line = chart.LastLine;
                if (line is null || line.MarketName.Value != "Base") continue;
                var newLine = (LineViewModel)line.BaseClone(eSerializationLevel.Complete, chart);
                newLine.MarketName.Value = marketName;
                newLine.Color.Value = chart.GetNextColor();
                chart.AddLine(newLine);
            }
        }
        if (existingContainer is null && !added)
        {
            context.Containers.Add(container);
        }
    }
    
    /// <summary>
    /// Views for a bond: those of its bond reference, those of its inflation index for an "INFL"
    /// bond type, then either the credit curve's views or a forward line for its discount curve.
    /// </summary>
    public static IEnumerable<DockableViewModel> GetMDAs(this Bond bond, Market market, MarketDataAnalysisViewModel container)
    {
        var bondType = bond.Type.GetBondType();
        foreach (var mda in new MarketDataId(eMarketDataType.BondReference, bond.Type).GetMDAs(market, container))
            yield return mda;
        if (bondType.Type == "INFL")
        {
            // The "INFL" type is taken to mean the bond is an InflationBond; any other runtime
            // type makes this cast throw.
            var bondInfl = (InflationBond)bond;
            foreach (var mda in bondInfl.Index.InflationId.GetMDAs(market, container))
                yield return mda;
        }
        var discountCurve = bond.GetDiscountCurve(market, null);
        if (discountCurve is CreditAsDiscountCurve cdc)
        {
            // A credit-backed discount curve is analysed through its credit curve's own views
            // instead of a forward line.
            foreach (var mda in ((MarketData)cdc.CreditCurve).Id.GetMDAs(market, container))
                yield return mda;
        }
        else
        {
            // Looked up only after the earlier sequences are consumed, so a chart yielded by them
            // and added to the container by the consumer is found and reused.
            var fvm = container.Children.OfType<ForwardChartViewModel>().LastOrDefault();
            if (fvm is null)
            {
                fvm = new ForwardChartViewModel(container);
                // Yielded before its line is added, so a consumer that stops here gets a chart
                // with no line.
                yield return fvm;
            }
            // The forwards model lives until the iterator leaves this block, which is after the
            // line is added and the chart calculated.
            using var diff = new InstantForwardsViewModel(container);
            diff.Ccy.Value = bond.Ccy;
            // Drops the first four characters of the discount curve's name, so the name must be at
            // least four characters long.
            diff.Underlying.Value = ((MarketData)discountCurve).Name[4..];
            fvm.AddLine(new ForwardLineViewModel(diff, "Forward", eFormat.Real2, fvm));
            fvm.CalculateCommand.ExecuteSync();
        }
    }
    
    /// <summary>
    /// Builds the views for one market data id, captioned with the id's name, e.g. an id named "X"
    /// appends " (X)". Nothing is yielded when HasMDAs is false.
    /// </summary>
    static IEnumerable<DockableViewModel> GetMDAs(this MarketDataId id, Market market, MarketDataAnalysisViewModel container)
    {
        if (!id.HasMDAs()) yield break;
        // Read once, before any view is yielded; a case that creates a chart reassigns it.
        var fvm = container.Children.OfType<ForwardChartViewModel>().LastOrDefault();
        var idName = $" ({id.Name})";
        switch (id.Type)
        {
            case eMarketDataType.BaseCorrelation:
            {
                var tgvm = new TrancheGridViewModel(container);
                tgvm.Caption += idName;
                tgvm.IndexDef.Name.Value = id.Name;
                yield return tgvm;
                var bcvm = new BaseCorrelationChartViewModel(container);
                bcvm.Caption += idName;
                bcvm.AddLineCommand.Index.Value = id.Name;
                // Read from the market only once iteration goes on past the tranche grid; the
                // chart's add-line command takes that correlation's interpolation and pricing
                // method and runs synchronously.
                var baseCorrel = market.GetBaseCorrelation(id.Name);
                bcvm.AddLineCommand.Interpolation.Value = baseCorrel.Interpolation;
                bcvm.AddLineCommand.PricingMethod.Value = baseCorrel.PricingMethod;
                bcvm.AddLineCommand.ExecuteSync();
                yield return bcvm;
                break;
            }

            case eMarketDataType.BondReference:
            {
                var bondFamily = id.Name.GetBondType();
                // Inflation families get the inflation bond grid, "EXOTIC" families get no view,
                // and every other family gets the bond grid.
                if (bondFamily.Type == "INFL")
                {
                    var bvm = new InflationBondGridViewModel(container);
                    bvm.Caption += idName;
                    bvm.BondFamily.Value = bondFamily;
                    yield return bvm;
                }
                else if (bondFamily.Type != "EXOTIC")
                {
                    var bvm = new BondGridViewModel(container);
                    bvm.Caption += idName;
                    bvm.BondFamily.Value = bondFamily;
                    yield return bvm;
                }
                break;
            }

            case eMarketDataType.AssetForwards:
            {
                var cfvm = new CommodityForwardsViewModel(container);
                cfvm.Caption += idName;
                cfvm.Asset.Value = id.Name;
                yield return cfvm;
                break;
            }

            case eMarketDataType.AssetVolatility:
            {
                var cvm = new CommodityVolatilityViewModel(container);
                cvm.Caption += idName;
                cvm.Asset.Value = id.Name;
                yield return cvm;
                // yield break ends the sequence, so the event weights grid exists only when the
                // volatility has event weights; the crypto and equity cases follow the same rule.
                if (!market.GetAssetVolatility(AssetUnderlyingBase.Get(id.Name)).HasEventWeights) yield break;
                var cevvm = new CommodityEventWeightsGridViewModel(container);
                cevvm.Caption += idName;
                cevvm.Asset.Value = id.Name;
                yield return cevvm;
                break;
            }

            case eMarketDataType.CryptoForwards:
            {
                var cfvm = new CryptoForwardsViewModel(container);
                cfvm.Caption += idName;
                cfvm.Asset.Value = id.Name;
                yield return cfvm;
                break;
            }
            
            case eMarketDataType.CryptoVolatility:
            {
                var cvm = new CryptoVolatilityViewModel(container);
                cvm.Caption += idName;
                cvm.Asset.Value = id.Name;
                yield return cvm;
                if (!market.GetAssetVolatility(AssetUnderlyingBase.Get(id.Name)).HasEventWeights) yield break;
                var cevvm = new CryptoEventWeightsGridViewModel(container);
                cevvm.Caption += idName;
                cevvm.Asset.Value = id.Name;
                yield return cevvm;
                break;
            }

            case eMarketDataType.InflationVolatility:
            {
                var cvm = new CPIVolatilityViewModel(container);
                cvm.Caption += idName;
                cvm.Underlying.Value = InflationIndex.Get(id.Name);
                yield return cvm;
                break;
            }

            case eMarketDataType.CDS:
            {
                var cgvm = new CDSGridViewModel(container);
                cgvm.Caption += idName;
                cgvm.Params.CreditCurve.Value = id.Name;
                yield return cgvm;
                // A skew grid is added only when the name resolves to a CDS index family.
                if (id.Name.TryGetCDSIndexFamily() is not null)
                {
                    var skewGrid = new CDSIndexSkewGridViewModel(container);
                    skewGrid.Caption += idName;
                    skewGrid.IndexDef.Name.Value = id.Name;
                    yield return skewGrid;
                }
                // The intensity model is disposed when the iterator leaves this case, after its
                // line has been added and the chart calculated.
                using var intensityVm = new InstantIntensityViewModel(container);
                intensityVm.CreditCurve.Value = id.Name;
                // An existing forward chart is reused and receives the line without being yielded;
                // only a newly created one is yielded.
                if (fvm is null)
                {
                    fvm = new ForwardChartViewModel(container);
                    yield return fvm;
                }
                fvm.AddLine(new ForwardLineViewModel(intensityVm, "Intensity", eFormat.Real2, fvm));
                fvm.CalculateCommand.ExecuteSync();
                break;
            }

            case eMarketDataType.Dividend:
            {
                var dgvm = new DividendsGridViewModel(container);
                dgvm.Caption += idName;
                dgvm.Asset.Value = id.Name;
                yield return dgvm;
                break;
            }

            case eMarketDataType.EquityVolatility:
            {
                var evm = new EquityVolatilityViewModel(container);
                evm.Caption += idName;
                evm.Asset.Value = id.Name;
                yield return evm;
                if (!market.GetAssetVolatility(AssetUnderlyingBase.Get(id.Name)).HasEventWeights) yield break;
                var eevvm = new EquityEventWeightsGridViewModel(container);
                eevvm.Caption += idName;
                eevvm.Asset.Value = id.Name;
                yield return eevvm;
                break;
            }

            case eMarketDataType.FutureRolls:
            {
                if (id.Name.TryGetShortFutureType() is null) yield break;
                var fvfvm = new FuturesVsFrasViewModel(container);
                fvfvm.Caption += idName;
                fvfvm.FutureName.Value = id.Name;
                yield return fvfvm;
                break;
            }

            case eMarketDataType.FXSpots:
            {
                // One FX spot grid whatever the id's name; its caption and settings are left
                // unset.
                var fxGrid = new FxSpotGridViewModel(container);
                yield return fxGrid;
                break;
            }
            
            case eMarketDataType.FxVolatility:
            {
                var fxvm = new FxVolatilityViewModel(container);
                fxvm.Asset.Value = id.Name;
                fxvm.Caption += idName;
                yield return fxvm;
                var md = market.GetFXVolatility(FX.Get(id.Name));
                if (md.HasEventWeights)
                {
                    var fxEvvm = new FXEventWeightsGridViewModel(container);
                    fxEvvm.Caption += idName;
                    fxEvvm.Asset.Value = id.Name;
                    yield return fxEvvm;
                }
                // The skew view needs the risk reversal part of the volatility; without it the
                // sequence ends after the event weights grid, if any.
                if (md.RR is null) yield break;
                var fvm1 = new FxSkewViewModel(container);
                fvm1.Caption += idName;
                fvm1.Asset.Value = id.Name;
                yield return fvm1;
                break;
            }

            case eMarketDataType.InflationIndex:
            {
                var fvm3 = new SpotInflationZCRatesViewModel(container);
                var index = InflationIndex.Get(id.Name);
                fvm3.Caption += idName;
                fvm3.Underlying.Value = index;
                yield return fvm3;
                var fvm4 = new InflationIndexViewModel(container);
                // The inflation index view takes an array of underlyings, here only this index;
                // unlike the other views its caption is not suffixed.
                fvm4.Underlyings.Value = new[] { index };
                yield return fvm4;
                using var diff = new InstantInflationViewModel(container);
                diff.Underlying.Value = index;
                if (fvm is null)
                {
                    fvm = new ForwardChartViewModel(container);
                    yield return fvm;
                }
                fvm.AddLine(new ForwardLineViewModel(diff, "Forward", eFormat.Real2, fvm));
                fvm.CalculateCommand.ExecuteSync();
                break;
            }

            case eMarketDataType.YOYVolatility:
            {
                var yoyvm = new YOYVolatilityViewModel(container);
                yoyvm.Caption += idName;
                yoyvm.Underlying.Value = InflationIndex.Get(id.Name);
                yield return yoyvm;
                break;
            }

            case eMarketDataType.Swaption:
            {
                var sgvm = new SwaptionStraddlesViewModel(container);
                sgvm.Caption += idName;
                // Currency.Get rather than TryGet: HasMDAs does not check that a swaption id's
                // name is a currency.
                sgvm.Ccy.Value = Currency.Get(id.Name);
                yield return sgvm;
                var cfsgvm = new CFStraddlesViewModel(container);
                cfsgvm.Caption += idName;
                cfsgvm.Ccy.Value = Currency.Get(id.Name);
                yield return cfsgvm;
                break;
            }

            case eMarketDataType.CFStraddle:
            {
                // The CFStraddle type opens one LivretGridViewModel with no settings taken from
                // the id.
                var lgvm = new LivretGridViewModel(container);
                yield return lgvm;
                break;
            }
            
            case eMarketDataType.CapSLVols:
            {
                var ccy = Currency.TryGet(id.Name);
                if (ccy is null) yield break;
                var slgvm = new SLCapGridViewModel(container);
                slgvm.Ccy.Value = ccy;
                yield return slgvm;
                var sgvm = new SpreadCapGridViewModel(container);
                sgvm.Ccy.Value = ccy;
                yield return sgvm;
                break;
            }

            case eMarketDataType.YieldCurve:
            {
                var md = id.GetMarketData(market);
                // Only stripped yield curves get views; any other market data under this type
                // yields nothing, not even a forward line.
                if (md is not YieldCurveStripped yc) yield break;
                // Credit curves get the bond grid of their curve's bond type; rates curves get
                // spot swap rates, plus a basis swap grid for a currency basis swap curve;
                // cross-currency and FX curves get the FX forward view.
                if (yc.Definition.Category == eCurveCategory.Credit)
                {
                    var bt = yc.Definition.Name.GetCurveBondType();
                    var bgvm = new BondGridViewModel(container);
                    bgvm.Caption += $" ({bt.Name})";
                    bgvm.BondFamily.Value = bt;
                    yield return bgvm;
                }
                else if (yc.Definition.Category == eCurveCategory.Rates)
                {
                    var sgvm = new SpotSwapRatesViewModel(container);
                    sgvm.Caption += $" ({yc.Ccy.Name})";
                    sgvm.Ccy.Value = yc.Ccy;
                    sgvm.Discount.Value = yc.Definition.Discount;
                    yield return sgvm;
                    if (yc.Definition.Type == eCurveType.CCYBasisSwap)
                    {
                        var bsvm = new BasisSwapViewModel(container);
                        bsvm.Caption += $" ({yc.Ccy.Name})";
                        bsvm.Ccy.Value = yc.Ccy;
                        bsvm.Discount.Value = yc.Definition.Discount;
                        yield return bsvm;
                    }
                }
                else if (yc.Definition.Type.IsXCCYOrFX())
                {
                    var fx = yc.Definition.GetFX();
                    var fxvm = new FxForwardViewModel(container);
                    fxvm.Caption += $" ({fx.Name})";
                    fxvm.Pair.Value = fx.Name;
                    yield return fxvm;
                    if (yc.Definition.Type.IsXCCY())
                    {
                        var xgvm = new XCCYBasisSwapViewModel(container);
                        // The cross-currency grid resets in the currency of the curve's discount
                        // rate underlying and is limited to the curve's own currency.
                        xgvm.ResetCcy.Value = RateUnderlying.Get(yc.Definition.Discount).Ccy;
                        xgvm.Discount.Value = yc.Definition.Discount;
                        xgvm.Currencies.Value = new[] { yc.Ccy };
                        yield return xgvm;
                    }
                }
                // Every stripped curve, whatever its category, ends with a forward line; its
                // underlying is the curve's market data name without its first four characters.
                using var diff = new InstantForwardsViewModel(container);
                diff.Ccy.Value = yc.Ccy;
                diff.Underlying.Value = yc.Definition.MDName[4..];
                if (fvm is null)
                {
                    fvm = new ForwardChartViewModel(container);
                    yield return fvm;
                }
                fvm.AddLine(new ForwardLineViewModel(diff, "Forward", eFormat.Real2, fvm));
                fvm.CalculateCommand.ExecuteSync();
                break;
            }
        }
    }
}
