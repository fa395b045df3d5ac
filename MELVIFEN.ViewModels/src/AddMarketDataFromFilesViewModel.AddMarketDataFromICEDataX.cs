/*
 * Imports market data from ICE DataX files and holds the user settings for FX and IR volatility
 * grids and credit curve calibration. Process, like the file-name override, parses lines through
 * the shared extraction. It keeps only market data whose asset class the current user is
 * authorized for, stores yield curve definitions in _ycds, and then calls AfterRun. An admin
 * command puts incomplete credit reference records in Items, then computes and saves a CDS proxy
 * for each distinct security ID in the background.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CreditRiskZoom.Infrastructure.Trading;
using MELVIFEN.Discovery;
using MELVIFEN.MarketDataCalibration;
using MELVIFEN.MarketDataCalibration.Helpers;

namespace MELVIFEN.ViewModels;

[ViewModel(Category = eViewModelCategory.AddMarketDataFromFiles, Title = "ICE DataX", ToolTip = "TT_AddMarketDataFromICEDataXViewModel")]
public sealed partial class AddMarketDataFromICEDataXViewModel : AddMarketDataFromFilesViewModelWithCurves
{
    public BindableObject<string> FXVolatilityDeltas { get; }
    public BindableMulti<Period> IRVolatilityExpiries { get; }
    public BindableMulti<Period> IRVolatilityTenors { get; }

    #region Credit Curve

    [Property(Category = "CreditCurve")]
    public BindableObject<eSpline> CreditCurveSpline { get; }

    [Property(Category = "CreditCurve")]
    public BindableObject<bool> CalibrateSeniorityRecoveryRatios { get; }

    [Property(Category = "CreditCurve")]
    public BindableObject<bool> CalibrateCDSProxyFactors { get; }

    [Property(Category = "CreditCurve", ToolTip = "TT_ParseOnlyMappedCreditCurves")]
    public BindableObject<bool> ParseOnlyMappedCreditCurves { get; }

    #endregion

    #region Commands

    [Command(Category = "Admin", Icon = eIcon.ComplexOperation)]
    public AsyncRelayCommand CreateMissingCreditRefsCommand { get; }

    #endregion

    #region Constructor

    public AddMarketDataFromICEDataXViewModel(ContainerViewModel parent) : base(parent)
    {
        // Defaults to deltas 10 and 25, and every edit is checked by validateFXVolatilityDeltas.
        FXVolatilityDeltas = new BindableObject<string>("10,25", validation: validateFXVolatilityDeltas);

        // Each run gets a fresh copy of the regular expiries, and each chosen period must be
        // longer than zero days.
        IRVolatilityExpiries = new BindableMulti<Period>(() => [.. Period.RegularExpiries], validation: v => v > Period._0D);

        IRVolatilityTenors = new BindableMulti<Period>(() => [.. Period.RegularMaturities], validation: v => v > Period._0D);

        CreditCurveSpline = new BindableObject<eSpline>(eSpline.LinearOnDF);

        CalibrateSeniorityRecoveryRatios = new BindableObject<bool>(true);

        CalibrateCDSProxyFactors = new BindableObject<bool>(true);

        ParseOnlyMappedCreditCurves = new BindableObject<bool>(true);

        CreateMissingCreditRefsCommand = CreateCommand(_ => CreateMissingCreditRefs());
    }

    void CreateMissingCreditRefs()
    {
        Init();

        ListCreditReferenceRecordsCommand command = new();

        command.Execute();

        Items.Clear();

        // Keeps only records whose structure is not fully filled, and the Cast requires each of
        // them to be a MelvifenCreditRefData.
        foreach (var record in command.GetItems().Where(r => r is { IsAllStructureFilled: false }).Cast<MelvifenCreditRefData>()) Items.Add(record);

        // Items is filled before the background run starts, and run reads it from there.
        BackgroundRunner.Start("Create Missing Credit References", run);

        return;

        void run(ProgressCounter counter)
        {
            // _inputs is prepared for automatic, non-verbose calibration before any proxy lookup
            // uses it.
            SetCalibrationParameters(_inputs);

            _inputs.CalibrationType = eCalibrationType.Automatic;
            _inputs.Verbose = false;

            int i=1;

            // The counter moves once per distinct security ID, so with several tenors per ID it
            // ends below this maximum.
            counter.MaxCounter = Items.Count;

            // Deduplicate by security ID to avoid calling GetAssignedCDSProxy for each tenor
            var itemsByID = new Dictionary<MELVIFENSecurityID, MelvifenCreditRefData>();

            foreach (var item in Items.Cast<MelvifenCreditRefData>())
            {
                (var id, var tenor) = item.P1;

                // The first record seen for an ID wins, and its Tenor is the one used for the
                // proxy lookup.
                if (!itemsByID.ContainsKey(id)) itemsByID[id] = item;
            }

            foreach ((var id, var dataSample) in itemsByID)
            {
                // Stopping skips the remaining IDs, while records already saved stay saved.
                if (counter.IsStopped) break;

                counter.Counter = i++;

                MelvifenCreditRefData newData = new(id);

                var proxyResults = CalibrationHelper.GetAssignedCDSProxy(_builders, _inputs, id, dataSample.Tenor,
                    new MELVIFENCurveIDFactory(MelvifenApp.Instance.Snapshot.Inputs.AsOf), _builders.CreditIndexBasketsBuilder); 

                // Without a proxy result nothing is saved for this ID.
                if (proxyResults is null) continue;

                // A zero score clears the factor, but the proxy ID is still set and saved.
                if(proxyResults.Value.Score.Value == 0)
                    newData.CDSProxyFactor = null;
                else
                {
                    // Otherwise the factor is the inverse slope rounded to two decimals, so slope
                    // 0.8 gives 1.25 and slope 3 gives 0.33. A slope equal to 1 gives exactly 1.
                    if (proxyResults.Value.Score.Slope.IsEqual(1))
                        newData.CDSProxyFactor = 1;
                    else
                        newData.CDSProxyFactor = Math.Round(1 / proxyResults.Value.Score.Slope, 2);
                }

                newData.CDSProxyID = proxyResults.Value.Proxy.Sample.ProxyID.SecurityID;

                Save(newData);
            }
        }
    }

    #region Validation

    static bool validateFXVolatilityDeltas(string s)
    {
        // Null, empty or blank input is invalid.
        if (string.IsNullOrWhiteSpace(s))
            return false;

        // Splits on comma, semicolon, pipe, space, hyphen and slash and drops empty tokens, so
        // "10,,25" passes and "-5" becomes the token "5".
        var tokens = s.Split(",;| -/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

        foreach (var token in tokens)
        {
            if (!int.TryParse(token, out int i))
                return false;

            // Each delta must be an integer from 0 to 100 inclusive.
            if (i is < 0 or > 100)
                return false;
        }

        return true;
    }

    #endregion

    #endregion

    #region Parse

    [ExcludeFromCodeCoverage]
    public void Process(string[] lines)
    {
        Init();

        // Both lists are cleared so repeated imports don't accumulate old data.
        Items.Clear();
        _ycds.Clear();

        var marketDataAndStructure = ExtractMarketDataAndStructureFromFile(lines);

        Items.AddRange(marketDataAndStructure.MarketData.Where(md => UserViewModel.Instance.IsAssetClassAuthorized(md.GetMarketDataId().AssetClass)));
        _ycds.AddRange(marketDataAndStructure.YieldCurveDefinitions);

        AfterRun();
    }

    protected override MarketDataAndStructure ExtractMarketDataAndStructureFromFile(string fileName)
    {
        // Reads the whole file, then hands the lines to the same overload that Process uses.
        string[] lines = FileTools.ReadAllLines(fileName);

        return ExtractMarketDataAndStructureFromFile(lines);
    }

    #endregion
}
