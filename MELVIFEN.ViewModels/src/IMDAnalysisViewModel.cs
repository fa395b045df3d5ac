namespace MELVIFEN.ViewModels;

/// <summary>
/// A market data analysis view model based on an asset
/// </summary>
public interface IMDAnalysisViewModelWithAsset
{
    /// <summary>
    /// The asset under analysis.
    /// </summary>
    BindableUnderlying Asset { get; }
}

/// <summary>
/// A market data analysis view model based on a credit curve
/// </summary>
public interface IMDAnalysisViewModelWithCreditCurve
{
    /// <summary>
    /// Credit curve chosen by name.
    /// </summary>
    BindableObject<string> CreditCurve { get; }
}

/// <summary>
/// A market data analysis view model based on credit curve parameters
/// </summary>
public interface IMDAnalysisViewModelWithCreditCurve2
{
    /// <summary>
    /// Credit curve given by full parameters rather than by name.
    /// </summary>
    CreditCurveParamsViewModel Params { get; }
}

/// <summary>
/// A market data analysis view model based on a credit index definition
/// </summary>
public interface IMDAnalysisViewModelWithCreditIndex
{
    /// <summary>
    /// Credit index definition under analysis.
    /// </summary>
    CDSIndexDefViewModel IndexDef { get; }
}

/// <summary>
/// A market data analysis view model based on a rate underlying
/// </summary>
public interface IMDAnalysisViewModelWithRateUnderlying
{
    /// <summary>
    /// Rate underlying held as a typed value.
    /// </summary>
    BindableObject<RateUnderlying> Underlying { get; }
}

/// <summary>
/// A market data analysis view model based on an underlying
/// </summary>
public interface IMDAnalysisViewModelWithUnderlying
{
    /// <summary>
    /// Underlying chosen by name.
    /// </summary>
    BindableObject<string> Underlying { get; }
}
